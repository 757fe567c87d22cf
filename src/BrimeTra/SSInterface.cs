/*
 * Serializes three flat records to bytes and back, and renders them as text. Each record holds
 * unsigned 32-bit fields, and one of them also holds a 64-byte C string. Every public operation
 * has two overloads. The byte-array overload checks the array and wraps it in a TdrWriteBuf or
 * TdrReadBuf. The buffer overload does the work, so a caller can pass one buffer through several
 * records in a row. pack and unpack handle fields in declaration order and return the first
 * non-success code they get. load reads the same fields as unpack, but it takes the string as a
 * fixed 64-byte block with no length prefix, so the two readers expect different layouts for that
 * record.
 */
using tsf4g_tdr_csharp;
namespace BrimeTra
{
    /// <summary>
    /// Pet entry with a numeric ID, a prefab string held as raw bytes, and two more numbers. It is
    /// the only record here whose pack output varies in length, because the string is written with
    /// a 4-byte length in front of it.
    /// </summary>
    public class FlightModeMechaPetList : tsf4g_csharp_interface
    {
        /// <summary>
        /// Allocates the 64-byte string storage. unpack uses this array's length as its upper
        /// bound, and load reads exactly 64 bytes into it, so assigning a shorter array tightens
        /// unpack's limit and can make load fail.
        /// </summary>
        public FlightModeMechaPetList()
        {
            szPrefab = new byte[64]; 
        }
        public uint dwPetID;	//!<ID
        public byte[] szPrefab;	//!<资源索引(可直接转换为字符串)
        public uint dwWidthType;	//!<占用的坐位区间个数（1=>（-1~1） 2=>(-2~2)）
        public uint dwWeaponID;	//!<上面自带的武器

        /// <summary>
        /// cutVer is clamped into [BASEVERSION, CURRVERSION] by every pack, unpack and load. With
        /// both set to 1, a cutVer of 0 or anything above 1 becomes 1, so the "too small" branch
        /// cannot fire until BASEVERSION is raised.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Returns success without touching any field, so a reused instance keeps its old ID,
        /// numbers and prefab bytes.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// The null test comes first so that GetLength is never called on a null array. size may be
        /// smaller than the array but not larger. buffer and usedSize are written back only on
        /// success, so after a failure usedSize still holds the caller's value.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        /// <summary>
        /// Wire layout: dwPetID (4 bytes), a 4-byte string length, the prefab bytes plus one zero
        /// byte, dwWidthType (4 bytes), dwWeaponID (4 bytes). Any write error stops packing, and
        /// the buffer may already hold the fields written before it.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 means "current version", and anything newer than this class knows is
            // also treated as current.
            if ((cutVer == (uint)(0)) || cutVer > FlightModeMechaPetList.CURRVERSION )
            {
                cutVer = FlightModeMechaPetList.CURRVERSION;
            }

            if (FlightModeMechaPetList.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(this.dwPetID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Saves the offset of the length slot before reserving it, because the string's byte
            // count is known only after the string has been written.
            int iTotalSizePos = destBuf.getUsedSize();
            // Leaves four bytes for the length. They are filled in below by the positioned
            // writeUInt32, not by a later append.
            iRet = destBuf.reserve(sizeof(uint));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Marks where the string bytes begin, so the length stored in the slot counts the
            // string and its terminator but not the slot itself.
            int strBeginPos = destBuf.getUsedSize();
            int szPrefabStrLen = TdrTypeUtil.cstrlen(this.szPrefab);
            // The +1 is the zero byte written separately below. A measured length of 63 gives 64
            // and passes, while 64 gives 65 and is rejected before anything of the string is
            // written.
            if ((szPrefabStrLen + 1) > 64)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szPrefab, szPrefabStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Appends the terminator explicitly, because writeCString is given only the measured
            // length.
            iRet = destBuf.writeUInt8((byte)(0));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int strEndPos = destBuf.getUsedSize();
            // Worked example: the prefab string "abc" gives strEndPos - strBeginPos = 3 + 1 = 4,
            // which is written into the reserved slot.
            uint iUsedSize = (uint)(strEndPos - strBeginPos);
            // Patches the saved slot with the byte count. unpack later checks this value against
            // the remaining buffer, the 64-byte array and the terminator.
            iRet = destBuf.writeUInt32(iUsedSize, iTotalSizePos);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwWidthType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwWeaponID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Unlike pack, this sets usedSize even when unpacking fails, so a caller sees how many
        /// bytes were consumed before the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.Length == 0) || (size > buffer.Length))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the pack layout in the same order. Fields are assigned directly through ref as
        /// they are read, so a failure partway through leaves earlier fields overwritten with new
        /// values and later ones unchanged.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == (uint)(0)) || cutVer > FlightModeMechaPetList.CURRVERSION )
            {
                cutVer = FlightModeMechaPetList.CURRVERSION;
            }

            if (FlightModeMechaPetList.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwPetID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            uint iSize = (uint)(0);
            // Reads the length prefix that pack wrote ahead of the string.
            iRet = srcBuf.readUInt32(ref iSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The length is checked against the unread bytes before anything is copied, so a
            // truncated buffer gives a short-buffer error rather than a partial string.
            if ((long)(iSize) > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The length must also fit szPrefab, 64 bytes as constructed. A stored length of 65 is
            // rejected here even if the buffer has enough bytes.
            if ((int)(iSize) > this.szPrefab.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A stored length of 0 is invalid, because even an empty prefab is sent as one zero
            // byte with length 1.
            if (1 > (int)(iSize))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szPrefab, (int)(iSize));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last byte counted by the length must be the terminator. This index is safe
            // because the checks above bound iSize to 1..array length.
            if (this.szPrefab[(int)(iSize-1)] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The measured length plus one must equal the stored length. For example, with a
            // stored length of 4 and a measured length of 2, 2 + 1 = 3 ≠ 4 and the record is
            // refused as a conflict. Only a string whose first zero is its last counted byte
            // passes.
            int iStrLen = TdrTypeUtil.cstrlen(this.szPrefab) + 1;
            if (iSize != (uint)(iStrLen))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            iRet = srcBuf.readUInt32(ref this.dwWidthType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwWeaponID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Same argument checks as unpack. usedSize is reported whether load succeeds or fails.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.Length == 0) || (size > buffer.Length))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads dwPetID, a fixed 64-byte prefab block, dwWidthType and dwWeaponID. There is no
        /// length prefix, so this reads a different byte layout from the one pack produces.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Switches endian handling off on the caller's buffer before any read. Because srcBuf
            // is passed by ref and never switched back, the setting stays in effect for whatever
            // the caller reads from it next.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == (uint)(0) || cutVer > FlightModeMechaPetList.CURRVERSION )
            {
                cutVer = FlightModeMechaPetList.CURRVERSION;
            }

            if (FlightModeMechaPetList.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwPetID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //strVar hand write
            int iPrefabSize = 64;
            // Always consumes 64 bytes whatever they contain. No terminator or length check
            // follows, unlike unpack.
            iRet = srcBuf.readCString(ref this.szPrefab, iPrefabSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwWidthType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwWeaponID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Builds a fresh text buffer and copies its contents to buffer even when a field fails to
        /// print, so the caller may get partial output with an error code.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }
        /// <summary>
        /// Appends one labelled line per field, in declaration order, using the given indent and
        /// separator. Numbers are printed in decimal, and the first failed print stops the output.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPetID]", "{0:d}", this.dwPetID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The prefab goes through printString because it is stored as a byte array, not a
            // number.
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPrefab]", this.szPrefab);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwWidthType]", "{0:d}", this.dwWidthType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwWeaponID]", "{0:d}", this.dwWeaponID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Unlike the other byte-array entry points, this has no null test, so the array must be
        /// non-null. An empty array or a size larger than the array returns the invalid-parameter
        /// code.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// No size-info field is defined for this record. This always returns the not-set code and
        /// leaves sizeInfo unchanged, so the overload above can only return that code or the
        /// parameter error.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
    /// <summary>
    /// Formation record of eight unsigned 32-bit fields with no strings or lengths, so pack always
    /// writes exactly 8 × 4 = 32 bytes.
    /// </summary>
    public class FlightModeMobFormation : tsf4g_csharp_interface
    {
        public uint dwFormationGroup;	//!<唯一（必须有一个 <=1的）
        public uint dwFormationId;	//!<出生队列ID
        public uint dwLine;	//!<排数
        public uint dwColumn1;	//!<第一列假怪数
        public uint dwColumn2;	//!<第二列假怪数
        public uint dwColumn3;	//!<第三列假怪数
        public uint dwColumn4;	//!<第四列假怪数
        public uint dwColumn5;	//!<第五列假怪数

        /// <summary>
        /// Same clamping bounds as the other records. While both are 1, every cutVer normalises to
        /// 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Success without resetting anything. Field values survive from earlier use.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Wraps the array only after checking it is non-null, non-empty and at least size long.
        /// usedSize and buffer change only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        /// <summary>
        /// Writes the eight fields back to back in declaration order. Reordering or inserting a
        /// field changes the byte layout that unpack and load expect at the same offsets.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == (uint)(0)) || cutVer > FlightModeMobFormation.CURRVERSION )
            {
                cutVer = FlightModeMobFormation.CURRVERSION;
            }

            if (FlightModeMobFormation.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(this.dwFormationGroup);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwFormationId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwLine);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwColumn1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwColumn2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwColumn3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwColumn4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwColumn5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// usedSize is updated whether or not unpacking succeeds, giving the count of bytes read
        /// before any error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.Length == 0) || (size > buffer.Length))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the same eight fields in the same order as pack. With no length fields to
        /// validate, any 32 available bytes decode. A short buffer fails on the first read that
        /// runs out, after earlier fields have already been overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == (uint)(0)) || cutVer > FlightModeMobFormation.CURRVERSION )
            {
                cutVer = FlightModeMobFormation.CURRVERSION;
            }

            if (FlightModeMobFormation.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwFormationGroup);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwFormationId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwLine);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Same parameter checks as unpack, and usedSize is reported on failure too.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.Length == 0) || (size > buffer.Length))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the same eight fields in the same order as unpack. The only difference is that it
        /// first turns endian handling off on the caller's buffer and leaves it off.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == (uint)(0) || cutVer > FlightModeMobFormation.CURRVERSION )
            {
                cutVer = FlightModeMobFormation.CURRVERSION;
            }

            if (FlightModeMobFormation.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwFormationGroup);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwFormationId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwLine);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwColumn5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Produces the text form in a new buffer and hands it back even if a field failed to
        /// print.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }
        /// <summary>
        /// One decimal entry per field, in the order pack writes them. It stops at the first print
        /// that fails.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFormationGroup]", "{0:d}", this.dwFormationGroup);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFormationId]", "{0:d}", this.dwFormationId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwLine]", "{0:d}", this.dwLine);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwColumn1]", "{0:d}", this.dwColumn1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwColumn2]", "{0:d}", this.dwColumn2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwColumn3]", "{0:d}", this.dwColumn3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwColumn4]", "{0:d}", this.dwColumn4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwColumn5]", "{0:d}", this.dwColumn5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// No null test here, so callers must pass a non-null array. The size checks match the
        /// other entry points.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// The record has no size-info field. This returns the not-set code and never assigns
        /// sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
    /// <summary>
    /// Item record of four unsigned 32-bit fields, so pack writes exactly 16 bytes: dwItemID,
    /// dwResID, dwScore, dwTreasureChest.
    /// </summary>
    public class FlightModePickItem : tsf4g_csharp_interface
    {
        public uint dwItemID;	//!<道具ID
        public uint dwResID;	//!<资源ID
        public uint dwScore;	//!<分数
        public uint dwTreasureChest;	//!<宝箱数量

        /// <summary>
        /// With both bounds at 1, a cutVer of 0, 1 or anything larger is treated as 1, and the
        /// version error is unreachable.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Returns success and leaves all four fields as they were.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Invalid arrays are rejected before any buffer is built. On a pack error, buffer and
        /// usedSize are left as the caller passed them.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        /// <summary>
        /// Four fixed-width writes in declaration order with no padding or prefix. The first
        /// failing write ends the call with its code.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == (uint)(0)) || cutVer > FlightModePickItem.CURRVERSION )
            {
                cutVer = FlightModePickItem.CURRVERSION;
            }

            if (FlightModePickItem.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(this.dwItemID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwResID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwScore);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwTreasureChest);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Reports usedSize after every attempt, including failed ones, so partial reads can be
        /// measured.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.Length == 0) || (size > buffer.Length))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Mirrors pack's order. Each value is stored into its field as soon as it is read, so an
        /// error leaves the record partly updated.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == (uint)(0)) || cutVer > FlightModePickItem.CURRVERSION )
            {
                cutVer = FlightModePickItem.CURRVERSION;
            }

            if (FlightModePickItem.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwItemID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwResID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwScore);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwTreasureChest);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Same validation as unpack. usedSize is set regardless of the result.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || (buffer.Length == 0) || (size > buffer.Length))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Same four reads as unpack. It also disables endian handling on the caller's buffer first
        /// and does not restore it afterwards.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == (uint)(0) || cutVer > FlightModePickItem.CURRVERSION )
            {
                cutVer = FlightModePickItem.CURRVERSION;
            }

            if (FlightModePickItem.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwItemID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwResID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwScore);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwTreasureChest);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Returns whatever text was produced, including partial text when an entry fails.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }
        /// <summary>
        /// Prints the four fields as decimal entries in wire order and stops at the first failure.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwItemID]", "{0:d}", this.dwItemID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwResID]", "{0:d}", this.dwResID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwScore]", "{0:d}", this.dwScore);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwTreasureChest]", "{0:d}", this.dwTreasureChest);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Requires a non-null array, and gives the invalid-parameter code for an empty array or an
        /// oversize size.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Unconditionally reports that size info is not set, leaving sizeInfo untouched.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
