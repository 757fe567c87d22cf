/*
 * Converts six record types to and from TDR byte buffers. Each type has a pack method that writes
 * its fields in a fixed order into a TdrWriteBuf, and an unpack method that reads them back in the
 * same order from a TdrReadBuf. Both methods take a cut version. Zero or a value above CURRVERSION
 * becomes CURRVERSION, and a value below BASEVERSION fails with TDR_ERR_CUTVER_TOO_SMALL. A field
 * tagged with a later VERSION_ constant is handled only when the cut version reaches it; unpack
 * zeroes such a skipped field, or calls construct when it is the nested FireBoxComInfo. Every step
 * returns the first non-success code at once, so fields before the failure have already been
 * written or read.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{
    /// <summary>
    /// Wire record with two length-prefixed strings, a counted privacy-flag list of at most two
    /// bytes, and dwCurRacerID from version 5. pack and unpack must visit the fields in the same
    /// order because nothing in the bytes names them.
    /// </summary>
    public class PlayerVisibleBaseInfoForLbsList
    {
        public uint dwUID;
        /// <summary>
        /// Holds a zero-terminated string in a fixed 128-byte array allocated by the constructor.
        /// At most 127 characters can be packed, and unpack accepts a declared length of 1 to 128
        /// that includes the terminator.
        /// </summary>
        public byte[] szName;
        public byte bGender;
        /// <summary>
        /// Framed like szName but with a 512-byte array: at most 511 characters on pack, and a
        /// declared length of 1 to 512 on unpack.
        /// </summary>
        public byte[] szPlayerPotraitURL;
        public uint dwMaxSingleGameScoreVehicleThisWeek;
        public uint dwMaxSingleGameScoreThisWeek;
        public ushort wLevel;
        /// <summary>
        /// Number of leading szPrivacyFlag bytes that travel on the wire. pack and unpack reject
        /// any value above 2, the length of szPrivacyFlag, so their loops stay inside the array.
        /// </summary>
        public byte bPrivacyFlagLen;
        public byte[] szPrivacyFlag;
        public byte bLanguage;
        public byte bCountry;
        public uint dwLastResetWeekRecordTime;
        public byte bVipLevel;
        public uint dwCurRacerID;
        /// <summary>
        /// Cut versions from BASEVERSION to CURRVERSION are accepted. pack and unpack turn zero or
        /// anything above CURRVERSION into CURRVERSION, so a cutVer of 0 or 9 both behave as 5
        /// here.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 5;
        /// <summary>
        /// The array sizes set here are the bounds that pack and unpack check against, so a change
        /// to a size must be matched in those checks.
        /// </summary>
        public PlayerVisibleBaseInfoForLbsList()
        {
            szName = new byte[128];
            szPlayerPotraitURL = new byte[512];
            szPrivacyFlag = new byte[2];
        }

        /// <summary>
        /// dwCurRacerID is the only version-gated field in this record. With cutVer 1 to 4 it is
        /// neither written nor read, and unpack sets it to 0.
        /// </summary>
        public static readonly uint VERSION_dwCurRacerID = 5;

        /// <summary>
        /// Returns TDR_NO_ERROR and sets no field, so it does not reset the record.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Writes dwUID, szName, bGender, szPlayerPotraitURL, the two score fields, wLevel, the
        /// privacy count and its flags, bLanguage, bCountry, dwLastResetWeekRecordTime, bVipLevel
        /// and, at cutVer 5, dwCurRacerID, in that order. It stops at the first write that does not
        /// return TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Because the cut version is normalized before the BASEVERSION test, 0 selects the
            // newest layout instead of failing.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(dwUID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                
            // The 4-byte slot is reserved before the string is written and back-filled below with
            // the byte count; unpack reads this count first, so the reserve and the back-fill must
            // stay paired around exactly the string bytes.
            int iPackageLenPos = destBuf.getUsedSize();
            
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                // The length is measured from just after the reserved slot. The prefix therefore
                // counts only the string bytes and their terminator, not its own 4 bytes.
                int iPackageLenCalcBase = destBuf.getUsedSize();
                        int szNameLen1 = TdrTypeUtil.cstrlen(this.szName);

                        // The limit is one below the 128-byte array because the terminating zero
                        // written below needs the last byte.
                        if (szNameLen1 >= 128)
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }

                        iRet = destBuf.writeCString(this.szName, szNameLen1);
                        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        }

                    // The terminator is written separately because writeCString was given only the
                    // character count. unpack rejects a string whose last declared byte is not
                    // zero.
                    iRet = destBuf.writeUInt8(0);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
      
                // Example: for "abc", three characters plus the terminator give iPackageLenCalc 4,
                // which goes into the reserved slot. unpack then requires the fourth byte to be
                // zero and cstrlen to be 3.
                int iPackageLenCalc = destBuf.getUsedSize() - iPackageLenCalcBase;
           
            // This two-argument write targets the earlier position iPackageLenPos and fills the
            // slot left by reserve(4), rather than adding to the end.
            iRet = destBuf.writeUInt32((uint)iPackageLenCalc, iPackageLenPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(bGender);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                
            // Second length-prefixed string, framed like szName: reserve the slot, copy the
            // characters, add the terminator, then back-fill the count.
            int iPackageLenPos2 = destBuf.getUsedSize();
            
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                int iPackageLenCalcBase2 = destBuf.getUsedSize();
                        // The limit is 511 characters so the terminator written below still fits
                        // in the 512-byte array.
                        int szPlayerPotraitURLLen1 = TdrTypeUtil.cstrlen(this.szPlayerPotraitURL);

                        if (szPlayerPotraitURLLen1 >= 512)
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }

                        iRet = destBuf.writeCString(this.szPlayerPotraitURL, szPlayerPotraitURLLen1);
                        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        }

                    iRet = destBuf.writeUInt8(0);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
      
                // Example: a 20-character URL yields a prefix of 21.
                int iPackageLenCalc2 = destBuf.getUsedSize() - iPackageLenCalcBase2;
           
            iRet = destBuf.writeUInt32((uint)iPackageLenCalc2, iPackageLenPos2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The score fields follow the second string directly, so their position in the bytes
            // depends on both string lengths.
            iRet = destBuf.writeUInt32(dwMaxSingleGameScoreVehicleThisWeek);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwMaxSingleGameScoreThisWeek);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt16(wLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The count goes out before the flag bytes so that unpack knows how many flag bytes to
            // read.
            iRet = destBuf.writeUInt8(bPrivacyFlagLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        if (2 < bPrivacyFlagLen)
        {
	        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Only the first bPrivacyFlagLen elements are sent. With a count of 0, nothing follows the
        // count byte and bLanguage comes next.
        for(int i=0; i<bPrivacyFlagLen; i++)
        {
                    iRet = destBuf.writeUInt8(szPrivacyFlag[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                        
            iRet = destBuf.writeUInt8(bLanguage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(bCountry);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwLastResetWeekRecordTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(bVipLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
            // With cutVer below 5 the record ends after bVipLevel, four bytes shorter than the
            // full layout. The reader must use the same cutVer to stay aligned.
            if (VERSION_dwCurRacerID <= cutVer)
            {
            
            iRet = destBuf.writeUInt32(dwCurRacerID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }

            return iRet;

        }

        /// <summary>
        /// Reads the fields in the exact order pack writes them. Each string's length prefix is
        /// checked against the bytes left, the array size and the string's own terminator before
        /// the string is accepted.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
    
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Uses the same normalization as pack, so a reader that passes 0 expects the version-5
            // layout. That matches a writer that used 0 or 5, but not one that used 1 to 4.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readUInt32(ref dwUID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            uint szNameLen1 = 0;
            // This is the value pack back-filled, and it counts the terminator.
            iRet = srcBuf.readUInt32(ref szNameLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Checking the declared length against the bytes left stops a corrupt prefix from
            // reading past the buffer; the comparison is done as long so a prefix above int range
            // cannot turn negative and pass this test.
            if ((long)szNameLen1 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

        // A prefix of 128 is accepted, which is the most pack can produce: 127 characters plus the
        // terminator.
        if ((int)szNameLen1 > this.szName.GetLength(0))
        {
	        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        // A length of zero is rejected because the terminator check below indexes one before the
        // length and would go out of range.
        if (1 > szNameLen1)
        {
	        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

            // The declared count reaches readCString only after it has passed the three checks
            // above.
            iRet = srcBuf.readCString(ref this.szName, (int)szNameLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last declared byte must be the zero that pack appends.
            if (this.szName[szNameLen1-1] != 0)
            {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Adding 1 for the terminator lets the count be compared directly with the prefix.
            // Example: a prefix of 4 with bytes 'a', 'b', 0, 0 passes the last-byte test, but
            // cstrlen gives 2, so 3 differs from 4 and TDR_ERR_STR_LEN_CONFLICT is returned. A
            // string with a zero before its last declared byte is never accepted.
            int szNameLen2 = TdrTypeUtil.cstrlen(this.szName) + 1;
        
            if (szNameLen1 != szNameLen2)
            {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
                // bGender sits between the two strings, so its offset depends on the length of the
                // first string.
                iRet = srcBuf.readUInt8(ref bGender);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            
            uint szPlayerPotraitURLLen1 = 0;
            iRet = srcBuf.readUInt32(ref szPlayerPotraitURLLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The same checks as for szName apply here, with 512 as the upper bound.
            if ((long)szPlayerPotraitURLLen1 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

        if ((int)szPlayerPotraitURLLen1 > this.szPlayerPotraitURL.GetLength(0))
        {
	        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > szPlayerPotraitURLLen1)
        {
	        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

            iRet = srcBuf.readCString(ref this.szPlayerPotraitURL, (int)szPlayerPotraitURLLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (this.szPlayerPotraitURL[szPlayerPotraitURLLen1-1] != 0)
            {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Example: a prefix of 21 must cover 20 non-zero bytes followed by a zero.
            int szPlayerPotraitURLLen2 = TdrTypeUtil.cstrlen(this.szPlayerPotraitURL) + 1;
        
            if (szPlayerPotraitURLLen1 != szPlayerPotraitURLLen2)
            {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            iRet = srcBuf.readUInt32(ref dwMaxSingleGameScoreVehicleThisWeek);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwMaxSingleGameScoreThisWeek);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt16(ref wLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref bPrivacyFlagLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        // The bound of 2 is checked before the loop, so a count above 2 cannot index past
        // szPrivacyFlag. Elements beyond the count keep their earlier values.
        if (2 < bPrivacyFlagLen)
        {
	        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < bPrivacyFlagLen; i++)
        {
                    iRet = srcBuf.readUInt8(ref szPrivacyFlag[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                        
            iRet = srcBuf.readUInt8(ref bLanguage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref bCountry);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwLastResetWeekRecordTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref bVipLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
            // Reading dwCurRacerID only at cutVer 5 keeps unpack in step with pack. At lower
            // versions the field is zeroed, so the object does not keep a value from an earlier
            // unpack.
            if (VERSION_dwCurRacerID <= cutVer)
            {
            
            iRet = srcBuf.readUInt32(ref dwCurRacerID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
            dwCurRacerID = (uint)(0);
            }

            return iRet;
        }
    }

    /// <summary>
    /// Counted list of up to 300 car IDs: a 16-bit count followed by that many 32-bit values. It
    /// has no version-gated fields, since BASEVERSION and CURRVERSION are both 1.
    /// </summary>
    public class ShowOffCarIDArray
    {
        public ushort wCarNum;
        /// <summary>
        /// Fixed capacity of 300, set by the constructor; wCarNum says how many leading entries are
        /// in use.
        /// </summary>
        public uint[] CarID;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public ShowOffCarIDArray()
        {
            CarID = new uint[300];
        }


        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Writes wCarNum, then CarID[0] through CarID[wCarNum-1]. An empty list is just the two
        /// count bytes. Example: wCarNum 3 gives 2 + 3 × 4 = 14 bytes.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = destBuf.writeUInt16(wCarNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    // The limit of 300 equals the length of CarID, which keeps the loop index inside the array.
    if (300 < wCarNum)
    {
	    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for(int i=0; i<wCarNum; i++)
    {
                iRet = destBuf.writeUInt32(CarID[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
                    
            return iRet;

        }

        /// <summary>
        /// Reads the count, rejects any value above 300, then fills the first wCarNum slots. Slots
        /// past the count keep their earlier contents, so reads of CarID must be bounded by
        /// wCarNum.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
    
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readUInt16(ref wCarNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        if (300 < wCarNum)
        {
	        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < wCarNum; i++)
        {
                    iRet = srcBuf.readUInt32(ref CarID[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                        
            return iRet;
        }
    }

    /// <summary>
    /// Same layout as ShowOffCarIDArray but limited to 50 entries, and it accepts only cut version
    /// 78. Any cutVer from 1 to 77 returns TDR_ERR_CUTVER_TOO_SMALL, while 0 and anything above 78
    /// become 78.
    /// </summary>
    public class ShowOffWeaponIDArray
    {
        public ushort wWeaponNum;
        public uint[] WeaponID;
        public static readonly uint BASEVERSION = 78;
        public static readonly uint CURRVERSION = 78;
        public ShowOffWeaponIDArray()
        {
            WeaponID = new uint[50];
        }


        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = destBuf.writeUInt16(wWeaponNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    // 50 matches the WeaponID length allocated in the constructor.
    if (50 < wWeaponNum)
    {
	    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for(int i=0; i<wWeaponNum; i++)
    {
                iRet = destBuf.writeUInt32(WeaponID[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
                    
            return iRet;

        }

        /// <summary>
        /// Mirrors pack. The count is read and checked against 50 before any element is read, and
        /// elements past the count keep their previous values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
    
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readUInt16(ref wWeaponNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        if (50 < wWeaponNum)
        {
	        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < wWeaponNum; i++)
        {
                    iRet = srcBuf.readUInt32(ref WeaponID[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                        
            return iRet;
        }
    }
    
    /// <summary>
    /// Fixed six-byte record, a 32-bit dwFireID followed by a 16-bit wFireLevel, usable only at cut
    /// version 540. A caller passing a lower nonzero version, such as 100, gets
    /// TDR_ERR_CUTVER_TOO_SMALL.
    /// </summary>
    public class FireInfo
    {
        public uint dwFireID;
        public ushort wFireLevel;
        public static readonly uint BASEVERSION = 540;
        public static readonly uint CURRVERSION = 540;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = destBuf.writeUInt32(dwFireID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt16(wFireLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }

        /// <summary>
        /// Reads the two fields in the order pack wrote them. If the second read fails, dwFireID
        /// has already been replaced.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
    
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readUInt32(ref dwFireID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt16(ref wFireLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
    }

    /// <summary>
    /// Six-byte record of two signed bytes and a signed 32-bit count, usable only at cut version
    /// 563. FireComInfo packs it only when its own cut version reaches 563.
    /// </summary>
    public class FireBoxComInfo
    {
        public sbyte chCurBoxID;
        public sbyte chNextBoxID;
        public int iNextBoxExploreCnt;
        public static readonly uint BASEVERSION = 563;
        public static readonly uint CURRVERSION = 563;

        /// <summary>
        /// Sets nothing. FireComInfo.unpack calls it for cut versions below 563, so at those
        /// versions these fields keep the values they held before.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The box IDs are written as signed bytes, so values from -128 to 127 are carried.
            iRet = destBuf.writeInt8(chCurBoxID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt8(chNextBoxID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(iNextBoxExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
    
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readInt8(ref chCurBoxID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt8(ref chNextBoxID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref iNextBoxExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
    }

    /// <summary>
    /// A 13-byte record at cut versions 540 to 562. From 563 the six bytes of the nested
    /// FireBoxComInfo are appended, for 19 bytes.
    /// </summary>
    public class FireComInfo
    {
        public uint dwLastResetTime;
        public byte bCurPlaceID;
        public uint dwLeftFreeExplorePointCnt;
        public uint dwNextGetTrophyCost;
        public FireBoxComInfo stFireBoxComInfo;
        public static readonly uint BASEVERSION = 540;
        public static readonly uint CURRVERSION = 563;

        /// <summary>
        /// Equal to FireBoxComInfo.BASEVERSION, so the nested pack and unpack are called only with
        /// a cut version they accept.
        /// </summary>
        public static readonly uint VERSION_stFireBoxComInfo = 563;

        /// <summary>
        /// Creating the nested object here makes stFireBoxComInfo non-null, unless a caller
        /// replaces it, before pack or unpack use it.
        /// </summary>
        public FireComInfo()
        {
            stFireBoxComInfo = new FireBoxComInfo();
        }


        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = destBuf.writeUInt32(dwLastResetTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(bCurPlaceID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwLeftFreeExplorePointCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwNextGetTrophyCost);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
            if (VERSION_stFireBoxComInfo <= cutVer)
            {
            
            // The already normalized cutVer is passed down, so a 0 given to this pack reaches the
            // nested pack as 563, not 0.
            iRet = stFireBoxComInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }

            return iRet;

        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
    
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readUInt32(ref dwLastResetTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref bCurPlaceID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwLeftFreeExplorePointCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwNextGetTrophyCost);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
            // Unpack applies the same gate as pack. The reader and the writer must agree on
            // whether the six nested bytes are present.
            if (VERSION_stFireBoxComInfo <= cutVer)
            {
            
            iRet = stFireBoxComInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
                    // construct returns TDR_NO_ERROR and changes nothing, so below 563 unpack
                    // still succeeds. Unlike the zeroed scalar fields elsewhere in this file, the
                    // nested values stay as they were before the call.
                    iRet = stFireBoxComInfo.construct();
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    }

            return iRet;
        }
    }

    /// <summary>
    /// Record whose layout grows in steps. Four fixed fields are present at 540 to 545,
    /// dwUnlockedPlaceID is added from 546, and six more fields are added at 563. pack and unpack
    /// test each gated field separately against its own VERSION_ constant.
    /// </summary>
    public class FireComDBInfo
    {
        public uint dwLastResetTime;
        public byte bCurPlaceID;
        public uint dwGetExplorePointCnt;
        public uint dwGetExplorePointNoCritCnt;
        public uint dwUnlockedPlaceID;
        public uint dwSingleExploreCnt;
        public uint dwBatchExploreCnt;
        public uint dwExploreCnt;
        public sbyte chCurBox;
        public sbyte chCurBoxStatus;
        public int iCurBoxExploreCnt;
        public static readonly uint BASEVERSION = 540;
        public static readonly uint CURRVERSION = 563;

        /// <summary>
        /// Each later field has its own threshold. A new field added to the layout needs its own
        /// constant and a matching test in both pack and unpack, at the same position.
        /// </summary>
        public static readonly uint VERSION_dwUnlockedPlaceID = 546;
        public static readonly uint VERSION_dwSingleExploreCnt = 563;
        public static readonly uint VERSION_dwBatchExploreCnt = 563;
        public static readonly uint VERSION_dwExploreCnt = 563;
        public static readonly uint VERSION_chCurBox = 563;
        public static readonly uint VERSION_chCurBoxStatus = 563;
        public static readonly uint VERSION_iCurBoxExploreCnt = 563;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Example: cutVer 540 writes only the 13 fixed bytes. cutVer 550 adds dwUnlockedPlaceID
        /// for 17 bytes. cutVer 563 or 0 also adds the six 563 fields, 18 more bytes, for 35 in
        /// all.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = destBuf.writeUInt32(dwLastResetTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(bCurPlaceID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwGetExplorePointCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwGetExplorePointNoCritCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
            // The thresholds never decrease down the field list, so the bytes written at any cut
            // version are a leading part of the full layout.
            if (VERSION_dwUnlockedPlaceID <= cutVer)
            {
            
            iRet = destBuf.writeUInt32(dwUnlockedPlaceID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }
                            
            if (VERSION_dwSingleExploreCnt <= cutVer)
            {
            
            iRet = destBuf.writeUInt32(dwSingleExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }
                            
            if (VERSION_dwBatchExploreCnt <= cutVer)
            {
            
            iRet = destBuf.writeUInt32(dwBatchExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }
                            
            if (VERSION_dwExploreCnt <= cutVer)
            {
            
            iRet = destBuf.writeUInt32(dwExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }
                            
            if (VERSION_chCurBox <= cutVer)
            {
            
            iRet = destBuf.writeInt8(chCurBox);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }
                            
            if (VERSION_chCurBoxStatus <= cutVer)
            {
            
            iRet = destBuf.writeInt8(chCurBoxStatus);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }
                            
            if (VERSION_iCurBoxExploreCnt <= cutVer)
            {
            
            iRet = destBuf.writeInt32(iCurBoxExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    }

            return iRet;

        }

        /// <summary>
        /// Reads with the same gates as pack. The reader's cutVer must match the writer's, or later
        /// fields shift, because nothing in the bytes marks which gated fields are present.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
    
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
    
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readUInt32(ref dwLastResetTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref bCurPlaceID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwGetExplorePointCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwGetExplorePointNoCritCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
            if (VERSION_dwUnlockedPlaceID <= cutVer)
            {
            
            iRet = srcBuf.readUInt32(ref dwUnlockedPlaceID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
            // Skipped fields are zeroed, so an object reused across unpack calls does not keep
            // values from a newer record.
            dwUnlockedPlaceID = (uint)(0);
            }
            if (VERSION_dwSingleExploreCnt <= cutVer)
            {
            
            iRet = srcBuf.readUInt32(ref dwSingleExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
            dwSingleExploreCnt = (uint)(0);
            }
            if (VERSION_dwBatchExploreCnt <= cutVer)
            {
            
            iRet = srcBuf.readUInt32(ref dwBatchExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
            dwBatchExploreCnt = (uint)(0);
            }
            if (VERSION_dwExploreCnt <= cutVer)
            {
            
            iRet = srcBuf.readUInt32(ref dwExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
            dwExploreCnt = (uint)(0);
            }
            if (VERSION_chCurBox <= cutVer)
            {
            
            iRet = srcBuf.readInt8(ref chCurBox);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
            chCurBox = (sbyte)(0);
            }
            if (VERSION_chCurBoxStatus <= cutVer)
            {
            
            iRet = srcBuf.readInt8(ref chCurBoxStatus);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
            chCurBoxStatus = (sbyte)(0);
            }
            if (VERSION_iCurBoxExploreCnt <= cutVer)
            {
            
            iRet = srcBuf.readInt32(ref iCurBoxExploreCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                        }
            else
            {
            // With cutVer 546 to 562, unpack stops after dwUnlockedPlaceID, and all six 563
            // fields, this one included, end up 0.
            iCurBoxExploreCnt = 0;
            }

            return iRet;
        }
    }
}
