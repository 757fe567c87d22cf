/*
 * Holds one boss record and converts it between its fields, the TDR binary wire format, a
 * fixed-layout load format and a readable text dump. The byte-array overloads of pack, unpack and
 * load check the caller's buffer, wrap it in a TdrWriteBuf or TdrReadBuf, and pass it to the
 * buffer-typed overload that does the real work. The pack, unpack and load methods walk the fields
 * in the same fixed order, so changing the field sequence in one of them without the others breaks
 * round-tripping. The boss name is the only variable-length part of the wire format. pack writes
 * it behind a four-byte length slot that it fills in afterwards, and unpack checks that length
 * against the buffer and against the string's own terminator.
 */
using System;
using tsf4g_tdr_csharp;




namespace BrimeTra
{
    /// <summary>
    /// Implements the TDR interface for a single flat record. Every multi-element field is a
    /// fixed-size array, and the serializers loop over the literal sizes 3, 2, 10 and 16 rather
    /// than the arrays' Length, so replacing an array with a shorter one makes pack or visualize
    /// throw IndexOutOfRangeException.
    /// </summary>
    public class FlightModeBoss : tsf4g_csharp_interface
    {
        /// <summary>
        /// Lowest version that pack, unpack and load accept for cutVer. A normalized cutVer below
        /// this value makes them return TDR_ERR_CUTVER_TOO_SMALL before any byte is touched.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Version used when the caller passes cutVer 0 or a value above it. With BASEVERSION and
        /// CURRVERSION both 1, every cutVer resolves to 1: for example 0 becomes 1, 7 becomes 1,
        /// and 1 stays 1.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwBossID;
        public UInt32 dwResID;
        public UInt32 dwLEVEL;
        public UInt32 dwHP;
        /// <summary>
        /// Written and read as exactly three signed 32-bit values, with no count prefix on the
        /// wire.
        /// </summary>
        public Int32[] Score = new Int32[3];
        /// <summary>
        /// Written and read as exactly two unsigned 32-bit values, with no count prefix.
        /// </summary>
        public UInt32[] AssessTime = new UInt32[2];
        /// <summary>
        /// Written and read as exactly ten signed 32-bit values, so this block always takes 40
        /// bytes in the stream.
        /// </summary>
        public Int32[] Weapon = new Int32[10];
        public UInt32 dwBounsID;
        public UInt32 dwBounsNum;
        public UInt32 dwDropItemID;
        public UInt32 dwDropItemNumber;
        public UInt32 dwDropItemProbability;
        public Int32 iCameraType;
        /// <summary>
        /// This field and the next three are the only 16-bit values in the record; each one uses
        /// writeUInt16/readUInt16, taking two bytes instead of four.
        /// </summary>
        public UInt16 wMinionFormGroupId;
        public UInt16 wMinionRowNum;
        public UInt16 wStationMinionFormGroupId;
        public UInt16 wStationMinionRowNum;
        public UInt32 dwBossRunAwayTime;
        public UInt32[] BossBattleItem = new UInt32[2];
        public UInt32[] BossBattleItemFlushTime = new UInt32[2];
        /// <summary>
        /// Serialized with writeFloat/readFloat and printed with the general format specifier,
        /// unlike the integer arrays around it, which use the decimal one.
        /// </summary>
        public float[] BossBattleItemProbability = new float[2];
        public UInt32[] BossBattleItemMaxCount = new UInt32[2];
        /// <summary>
        /// Zero-terminated byte string with room for at most 15 characters plus the terminator.
        /// pack rejects a name whose strlen reaches 16, and unpack accepts an encoded length of at
        /// most 16 including the terminator.
        /// </summary>
        public Byte[] szBossName = new Byte[16];

        /*construct*/
        public TdrError.ErrorType construct()
        {

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }


        /*pack to bufferto*/
        public TdrError.ErrorType pack( ref Byte[] buffer , int size, ref int usedSize, UInt32 cutVer)
        {
            if( null == buffer
                || 0 == buffer.GetLength(0)
                || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // The write buffer works within the first size bytes of the caller's array.
            TdrWriteBuf destBuf = new  TdrWriteBuf(ref buffer, size);

            // Does the actual field-by-field encoding. When it fails, buffer and usedSize are left
            // as the caller passed them.
            TdrError.ErrorType errcode = pack( ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == errcode)
            {
                // Hands back the write buffer's array and its byte count only on success, so
                // usedSize reflects a complete record.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return errcode;
        }


        /*pack to buffer*/
        public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Normalizes the requested version. Zero means "current", and anything newer than this
            // record knows is clamped down to CURRVERSION.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION ;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // The order of these writes is the wire layout, and unpack reads the fields back in
            // exactly this sequence.
            ret = destBuf.writeUInt32( dwBossID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32( dwResID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32( dwLEVEL);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32( dwHP);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Array elements are written back to back with no length field; the reader must
            // already know the element count.
            for (int i0=0; i0<3; ++i0)
            {
                ret = destBuf.writeInt32( Score[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.writeUInt32( AssessTime[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<10; ++i0)
            {
                ret = destBuf.writeInt32( Weapon[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = destBuf.writeUInt32( dwBounsID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32( dwBounsNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32( dwDropItemID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32( dwDropItemNumber);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32( dwDropItemProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeInt32( iCameraType);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt16( wMinionFormGroupId);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt16( wMinionRowNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt16( wStationMinionFormGroupId);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt16( wStationMinionRowNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // This is the last scalar before the four two-element arrays that end the fixed-size
            // part of the record.
            ret = destBuf.writeUInt32( dwBossRunAwayTime);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.writeUInt32( BossBattleItem[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.writeUInt32( BossBattleItemFlushTime[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            // Each probability element takes one writeFloat call.
            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.writeFloat( BossBattleItemProbability[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.writeUInt32( BossBattleItemMaxCount[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            // Remembers where the name's length field starts and reserves four bytes for it,
            // because the length is known only after the string is written.
            int iBossNameRefered = destBuf.getUsedSize();
            ret = destBuf.reserve(sizeof(UInt32));
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Start of the name bytes. The length stored later is measured from this point, so it
            // excludes the four-byte slot itself.
            int iBossNameBegin = destBuf.getUsedSize();
	
	            {
                // cstrlen counts bytes up to the first zero. A result of 16 means no terminator
                // lies within the array, and 15 is the longest name allowed, because it leaves one
                // byte for the terminator.
                int iBossNameLen = TdrTypeUtil.cstrlen(szBossName);
                if (iBossNameLen >= 16)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

                // Writes iBossNameLen characters. The terminator is added by the separate write
                // below, so the encoded length covers both.
                ret = destBuf.writeCString( szBossName, iBossNameLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

	            {
                // Appends the zero terminator that unpack requires as the last byte of the name,
                // where it checks szBossName[size - 1].
                ret = destBuf.writeUInt8((byte)0);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // End of the name bytes. For a three-character name, the name bytes plus the
            // terminator written above come to 4, which matches unpack's strlen + 1 rule.
            int iBossNameEnd = destBuf.getUsedSize();
            // Backfills the reserved slot at its saved offset instead of appending, so the length
            // precedes the string on the wire.
            ret = destBuf.writeUInt32((UInt32)(iBossNameEnd - iBossNameBegin),iBossNameRefered);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }


        /*unpack from bufferfrom*/
        public TdrError.ErrorType unpack( ref Byte[] buffer , int size, ref int usedSize, UInt32 cutVer)
        {
            if( null == buffer
                || 0 == buffer.GetLength(0)
                || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // The read buffer only looks at the first size bytes of the caller's array.
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType errcode = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return errcode;
        }

        /*unpack from bufferfrom*/
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Same cutVer normalization as pack; with both version constants at 1, nothing in the
            // decoding below depends on the resulting value.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION ;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // Each read overwrites the field in place through ref.
            ret = srcBuf.readUInt32( ref dwBossID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwResID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwLEVEL);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwHP);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Element counts are fixed at 3, 2 and 10 here, matching pack, because the stream
            // carries no counts for these arrays.
            for (int i0=0; i0<3; ++i0)
            {
                ret = srcBuf.readInt32( ref Score[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readUInt32( ref AssessTime[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<10; ++i0)
            {
                ret = srcBuf.readInt32( ref Weapon[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = srcBuf.readUInt32( ref dwBounsID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwBounsNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwDropItemID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwDropItemNumber);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwDropItemProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readInt32( ref iCameraType);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16( ref wMinionFormGroupId);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16( ref wMinionRowNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16( ref wStationMinionFormGroupId);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16( ref wStationMinionRowNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwBossRunAwayTime);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readUInt32( ref BossBattleItem[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readUInt32( ref BossBattleItemFlushTime[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readFloat( ref BossBattleItemProbability[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readUInt32( ref BossBattleItemMaxCount[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // Encoded byte length of the name including its terminator, as backfilled by pack.
            UInt32 BossNameSize=0;
            ret = srcBuf.readUInt32(ref BossNameSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Refuses a length that runs past the unread part of the buffer before any string
            // bytes are copied.
            if (BossNameSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // Refuses a length that would not fit the 16-byte array. For example, 17 fails here
            // even if the buffer holds enough bytes.
            if (BossNameSize > szBossName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A length of 0 cannot even hold the terminator, so it is rejected before indexing
            // BossNameSize - 1 below.
            if (1 > BossNameSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Reads exactly BossNameSize bytes into szBossName.
            ret = srcBuf.readCString(ref szBossName,(int)BossNameSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // The last encoded byte must be the terminator. For example, size 4 with bytes "Abcd"
            // fails here.
            if (szBossName[BossNameSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Makes sure no earlier zero byte cuts the string short. For example, "Ab\0\0" with
            // size 4 gives cstrlen 2, so 2 + 1 = 3 does not equal 4 and the read fails with
            // TDR_ERR_STR_LEN_CONFLICT.
            int BossNameRealen = TdrTypeUtil.cstrlen(szBossName) + 1;
            if (BossNameSize != BossNameRealen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return ret;
        }




        /*load from file,only for cs++ to cs*/
        public TdrError.ErrorType load( ref Byte[]buffer , int size, ref int usedSize, UInt32 cutVer)
        {
            if( null == buffer
                || 0 == buffer.GetLength(0)
                || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType errcode = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return errcode;
        }


        /*load from file,only for cs++ to cs*/
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Turns off endian conversion on the reader before any field is read. Because srcBuf
            // is passed by ref, the setting remains on the caller's reader after this method
            // returns.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR ;

            // Same version clamping as pack and unpack.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION ;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readUInt32( ref dwBossID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwResID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwLEVEL);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwHP);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            for (int i0=0; i0<3; ++i0)
            {
                ret = srcBuf.readInt32( ref Score[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readUInt32( ref AssessTime[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<10; ++i0)
            {
                ret = srcBuf.readInt32( ref Weapon[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = srcBuf.readUInt32( ref dwBounsID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwBounsNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwDropItemID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwDropItemNumber);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwDropItemProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readInt32( ref iCameraType);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16( ref wMinionFormGroupId);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16( ref wMinionRowNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16( ref wStationMinionFormGroupId);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16( ref wStationMinionRowNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32( ref dwBossRunAwayTime);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readUInt32( ref BossBattleItem[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readUInt32( ref BossBattleItemFlushTime[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readFloat( ref BossBattleItemProbability[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            for (int i0=0; i0<2; ++i0)
            {
                ret = srcBuf.readUInt32( ref BossBattleItemMaxCount[i0]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

	        {
                // Always consumes the full 16-byte field. Unlike unpack, it does not check that
                // the bytes hold a terminator or that their string length matches.
                int iBossNameSize = 16;
                ret = srcBuf.readCString( ref szBossName, iBossNameSize);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            return ret;
        }


        /*visualize*/
        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType errcode = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return errcode;
        }

        /*visualize*/
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // The {0:d} format prints the unsigned value in decimal.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBossID]", "{0:d}", new Object[]{dwBossID});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwResID]", "{0:d}", new Object[]{dwResID});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwLEVEL]", "{0:d}", new Object[]{dwLEVEL});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwHP]", "{0:d}", new Object[]{dwHP});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // printArray receives the element count 3, which must match the loop below.
            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Score]", 3);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            for (int i0=0; i0<3; ++i0)
            {
                ret = destBuf.sprintf(" {0:d}", new Object[]{Score[i0]});
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            // Closes the array line with the separator, because the per-element prints above only
            // add leading spaces.
            ret = destBuf.sprintf("{0}", new Object[]{separator});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[AssessTime]", 2);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.sprintf(" {0:d}", new Object[]{AssessTime[i0]});
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = destBuf.sprintf("{0}", new Object[]{separator});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Weapon]", 10);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            for (int i0=0; i0<10; ++i0)
            {
                ret = destBuf.sprintf(" {0:d}", new Object[]{Weapon[i0]});
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = destBuf.sprintf("{0}", new Object[]{separator});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBounsID]", "{0:d}", new Object[]{dwBounsID});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBounsNum]", "{0:d}", new Object[]{dwBounsNum});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDropItemID]", "{0:d}", new Object[]{dwDropItemID});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDropItemNumber]", "{0:d}", new Object[]{dwDropItemNumber});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDropItemProbability]", "{0:d}", new Object[]{dwDropItemProbability});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCameraType]", "{0:d}", new Object[]{iCameraType});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wMinionFormGroupId]", "{0:d}", new Object[]{wMinionFormGroupId});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wMinionRowNum]", "{0:d}", new Object[]{wMinionRowNum});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wStationMinionFormGroupId]", "{0:d}", new Object[]{wStationMinionFormGroupId});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wStationMinionRowNum]", "{0:d}", new Object[]{wStationMinionRowNum});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBossRunAwayTime]", "{0:d}", new Object[]{dwBossRunAwayTime});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[BossBattleItem]", 2);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.sprintf(" {0:d}", new Object[]{BossBattleItem[i0]});
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = destBuf.sprintf("{0}", new Object[]{separator});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[BossBattleItemFlushTime]", 2);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.sprintf(" {0:d}", new Object[]{BossBattleItemFlushTime[i0]});
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = destBuf.sprintf("{0}", new Object[]{separator});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[BossBattleItemProbability]", 2);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            for (int i0=0; i0<2; ++i0)
            {
                // Floats use {0:g} because the d specifier applies only to integral values.
                ret = destBuf.sprintf(" {0:g}", new Object[]{BossBattleItemProbability[i0]});
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = destBuf.sprintf("{0}", new Object[]{separator});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[BossBattleItemMaxCount]", 2);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            for (int i0=0; i0<2; ++i0)
            {
                ret = destBuf.sprintf(" {0:d}", new Object[]{BossBattleItemMaxCount[i0]});
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            // Closes the last array line before the name is printed.
            ret = destBuf.sprintf("{0}", new Object[]{separator});
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // printString receives the raw byte array.
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szBossName]", szBossName);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }



        /*
        * get metalib size information
            */
        public TdrError.ErrorType getSizeInfo(Byte[] buffer , int size, ref UInt32 sizeInfo)
        {
            if (0 == buffer.GetLength(0)
                || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            // Passes back that overload's result unchanged, so this call never succeeds either.
            TdrError.ErrorType errcode = getSizeInfo(srcBuf, ref sizeInfo);

            return errcode;
        }

        /*
        * get metalib size information
            */
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
