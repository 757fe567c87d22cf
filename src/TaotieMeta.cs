/*
 * Converts nested list records to and from TDR byte buffers: a list of per-world IP entries, and a
 * domain tree under a header record that goes from worlds to ID types to server domains. Each
 * level writes a one-byte count and then packs that many entries, back to back, from a fixed
 * pre-allocated array, rejecting any count larger than the array. Parents pass their effective
 * cutVer unchanged to every child. For the domain tree, DomainListInfoHolder.pack puts the cut
 * version in the record's first four bytes, and its unpack reads it back to choose the version for
 * the whole tree.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
   /// <summary>
   /// Pairs a 4-byte dwVersion with up to 16 WorldIPListInfo entries; only the first bWorldNum
   /// entries go on the wire.
   /// </summary>
   public class IPListInfo {
       public static readonly uint BASEVERSION =1;
       public uint dwVersion;
       public byte bWorldNum;
       public WorldIPListInfo[] astWorldIPListInfo;
       public static readonly uint CURRVERSION =1;

       public IPListInfo() {
           // All 16 slots are created up front so unpack can fill entries by index; slots at or
           // past bWorldNum are neither packed nor read.
           astWorldIPListInfo = new WorldIPListInfo[16];
           for (int i=0; i<16; ++i) {
               astWorldIPListInfo[i] = new WorldIPListInfo();
           }
       }

       public TdrError.ErrorType construct() {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

           return iRet;
       }

       public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           iRet = destBuf.writeUInt32( this.dwVersion);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = destBuf.writeUInt8( this.bWorldNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Valid counts are 0 to 16. The version and count bytes are already in destBuf when
           // this check runs, so this error leaves a partial record in the buffer.
           if (this.bWorldNum > 16) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }

           // Entries carry no size of their own, so each entry's unpack must consume exactly the
           // bytes its pack wrote, or every later entry is misread.
           for (int i0=0; i0<this.bWorldNum; ++i0) {
               iRet = this.astWorldIPListInfo[i0].pack(ref destBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }

       public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           iRet = srcBuf.readUInt32(ref this.dwVersion);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = srcBuf.readUInt8(ref this.bWorldNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // A count above 16 is refused before any entry is read, so the loop stays within the 16
           // allocated slots.
           if (this.bWorldNum > 16) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }

           for (int i0=0; i0<this.bWorldNum; ++i0) {
               iRet = this.astWorldIPListInfo[i0].unpack( ref srcBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }
   }
   /// <summary>
   /// One server domain entry: a URL of up to 1023 bytes, sent as a size-prefixed zero-terminated
   /// string, followed by a 2-byte port.
   /// </summary>
   public class SvrDomainInfo {
       public static readonly uint BASEVERSION =6;
       public byte[] szURL;
       public ushort wPort;
       public static readonly uint CURRVERSION =6;

       public SvrDomainInfo() {
           szURL = new byte[1024];
       }

       public TdrError.ErrorType construct() {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

           return iRet;
       }

       public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           // With both version limits at 6, a cutVer of 0 or anything above 6 becomes 6, while 1
           // to 5 stay as given and fail here. For example, cutVer 3 returns
           // TDR_ERR_CUTVER_TOO_SMALL.
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           int sizePos_szURL = destBuf.getUsedSize();
           iRet = destBuf.reserve(4);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // The size written back counts the string bytes plus the terminator, not the 4-byte
           // size slot. For example, an 11-byte host name is sent with size 12.
           int beginPos_szURL = destBuf.getUsedSize();
           int len_szURL=TdrTypeUtil.cstrlen(this.szURL);
           if (len_szURL >= 1024) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           iRet = destBuf.writeCString(this.szURL, len_szURL);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = destBuf.writeUInt8( 0);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           int size_szURL = destBuf.getUsedSize() - beginPos_szURL;
           iRet = destBuf.writeUInt32(  (uint) size_szURL, sizePos_szURL);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // The port follows the string directly, so a reader finds it only after consuming
           // exactly the declared string size.
           iRet = destBuf.writeUInt16( this.wPort);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }

           return iRet;
       }

       public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           uint size_szURL = 0;
           iRet = srcBuf.readUInt32( ref size_szURL);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // The declared size must fit the remaining input and the 1024-byte array and be at
           // least 1. After the copy, the last byte must be zero and the first zero must be at the
           // end, or TDR_ERR_STR_LEN_CONFLICT is returned.
           if (size_szURL > srcBuf.getLeftSize()) {
               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
           }
           if (size_szURL > this.szURL.GetLength(0)) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           if (size_szURL < 1) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
           }
           iRet = srcBuf.readCString(ref this.szURL, (int)size_szURL);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           if (this.szURL[size_szURL-1] != 0) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }
           int realSize_szURL = TdrTypeUtil.cstrlen(this.szURL) + 1;
           if (size_szURL != realSize_szURL) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }
           // The port is read only after every string check passes, so a rejected string leaves
           // wPort unchanged.
           iRet = srcBuf.readUInt16( ref this.wPort);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }

           return iRet;
       }
   }
   /// <summary>
   /// Groups up to 16 domain entries under a world ID byte and an ID type byte. On the wire,
   /// bWorldID, bIDType and bDomainNum come first, then the entries.
   /// </summary>
   public class WorldIDTypeDomainListInfo {
       public static readonly uint BASEVERSION =6;
       public byte bWorldID;
       public byte bIDType;
       public byte bDomainNum;
       public SvrDomainInfo[] astDomainInfo;
       public static readonly uint CURRVERSION =6;

       public WorldIDTypeDomainListInfo() {
           astDomainInfo = new SvrDomainInfo[16];
           for (int i=0; i<16; ++i) {
               astDomainInfo[i] = new SvrDomainInfo();
           }
       }

       public TdrError.ErrorType construct() {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

           return iRet;
       }

       public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           iRet = destBuf.writeUInt8( this.bWorldID);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = destBuf.writeUInt8( this.bIDType);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = destBuf.writeUInt8( this.bDomainNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Counts from 0 to 16 are valid, matching the 16 pre-allocated SvrDomainInfo slots.
           if (this.bDomainNum > 16) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }

           for (int i0=0; i0<this.bDomainNum; ++i0) {
               iRet = this.astDomainInfo[i0].pack(ref destBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }

       public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           iRet = srcBuf.readUInt8(ref this.bWorldID);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = srcBuf.readUInt8(ref this.bIDType);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = srcBuf.readUInt8(ref this.bDomainNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // The count is checked after all three header bytes are read, so on this error bWorldID
           // and bIDType already hold the new values.
           if (this.bDomainNum > 16) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }

           for (int i0=0; i0<this.bDomainNum; ++i0) {
               iRet = this.astDomainInfo[i0].unpack( ref srcBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }
   }
   /// <summary>
   /// Holds one world's domain lists, one per ID type: a one-byte count of at most 9, followed by
   /// that many WorldIDTypeDomainListInfo records.
   /// </summary>
   public class WorldDomainListInfo {
       public static readonly uint BASEVERSION =6;
       public byte bIDTypeNum;
       public WorldIDTypeDomainListInfo[] astWorldIDTypeDomainListInfo;
       public static readonly uint CURRVERSION =6;

       public WorldDomainListInfo() {
           // Nine slots, each with 16 SvrDomainInfo entries, are created here, so one instance
           // creates 144 URL arrays of 1024 bytes.
           astWorldIDTypeDomainListInfo = new WorldIDTypeDomainListInfo[9];
           for (int i=0; i<9; ++i) {
               astWorldIDTypeDomainListInfo[i] = new WorldIDTypeDomainListInfo();
           }
       }

       public TdrError.ErrorType construct() {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

           return iRet;
       }

       public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           iRet = destBuf.writeUInt8( this.bIDTypeNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // The limit here is 9, not 16, matching the nine allocated slots.
           if (this.bIDTypeNum > 9) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }

           for (int i0=0; i0<this.bIDTypeNum; ++i0) {
               iRet = this.astWorldIDTypeDomainListInfo[i0].pack(ref destBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }

       public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           iRet = srcBuf.readUInt8(ref this.bIDTypeNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           if (this.bIDTypeNum > 9) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }

           for (int i0=0; i0<this.bIDTypeNum; ++i0) {
               iRet = this.astWorldIDTypeDomainListInfo[i0].unpack( ref srcBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }
   }
   /// <summary>
   /// Top of the domain tree: a one-byte count of at most 16 worlds, each a WorldDomainListInfo.
   /// </summary>
   public class DomainListInfo {
       public static readonly uint BASEVERSION =6;
       public byte bWorldNum;
       public WorldDomainListInfo[] astWorldDomainListInfo;
       public static readonly uint CURRVERSION =6;

       public DomainListInfo() {
           // Constructing this creates 16 × 9 × 16 = 2304 SvrDomainInfo objects, about 2.4 million
           // bytes of URL arrays.
           astWorldDomainListInfo = new WorldDomainListInfo[16];
           for (int i=0; i<16; ++i) {
               astWorldDomainListInfo[i] = new WorldDomainListInfo();
           }
       }

       public TdrError.ErrorType construct() {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

           return iRet;
       }

       public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           iRet = destBuf.writeUInt8( this.bWorldNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // As in the nested levels, the count byte is already written when this check fails.
           if (this.bWorldNum > 16) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }

           for (int i0=0; i0<this.bWorldNum; ++i0) {
               iRet = this.astWorldDomainListInfo[i0].pack(ref destBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }

       public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           iRet = srcBuf.readUInt8(ref this.bWorldNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           if (this.bWorldNum > 16) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }

           for (int i0=0; i0<this.bWorldNum; ++i0) {
               iRet = this.astWorldDomainListInfo[i0].unpack( ref srcBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }
   }
   /// <summary>
   /// Wraps the domain tree in a 4-byte header that carries the cut version on the wire, so the
   /// reader takes the layout from the data rather than from its caller.
   /// </summary>
   public class DomainListInfoHolder {
       public static readonly uint BASEVERSION =6;
       public uint dwVersion;
       public DomainListInfo stDomainListInfo;
       public static readonly uint CURRVERSION =6;

       public DomainListInfoHolder() {
           stDomainListInfo = new DomainListInfo();
       }

       public TdrError.ErrorType construct() {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

           return iRet;
       }

       public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
           }
           // The header slot first receives dwVersion and is overwritten after the tree is packed,
           // so the wire carries cutVer there, never dwVersion. For example, dwVersion 42 with
           // cutVer 0 goes out as 6.
           int versionPos = destBuf.getUsedSize();
           iRet = destBuf.writeUInt32( this.dwVersion);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // The nested pack receives the clamped cutVer, which is 6 for every accepted input.
           iRet = this.stDomainListInfo.pack(ref destBuf, cutVer);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Puts the effective cut version into the header slot recorded before the tree was
           // packed.
           iRet = destBuf.writeUInt32( cutVer, versionPos);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }

           return iRet;
       }

       /// <summary>
       /// The cutVer argument is not used to choose the layout; it is replaced by the value taken
       /// from the input.
       /// </summary>
       public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           uint netCutVer = 0;
           // Uses the overload that takes an explicit position, pointed at the current read
           // offset, to get the header value and validate it before the tree is read.
           iRet = srcBuf.readUInt32(ref netCutVer, srcBuf.getUsedSize());
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Only header values from BASEVERSION to CURRVERSION are accepted; with both at 6, any
           // other value gives TDR_ERR_NET_CUTVER_INVALID.
           if (netCutVer < BASEVERSION || netCutVer > CURRVERSION) {
               return TdrError.ErrorType.TDR_ERR_NET_CUTVER_INVALID;
           }
           if ( netCutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
           }
           // From here on, the header value controls every nested unpack.
           cutVer = netCutVer;

           iRet = srcBuf.readUInt32(ref this.dwVersion);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // If a nested unpack fails, entries already read keep their new values, so the tree can
           // be left partly updated.
           iRet = this.stDomainListInfo.unpack( ref srcBuf, cutVer);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }

           return iRet;
       }
   }
}
