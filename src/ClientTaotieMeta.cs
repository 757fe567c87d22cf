/*
 * Converts two records to and from TDR byte buffers: STURL holds one zero-terminated byte string,
 * and STContent holds up to three, where the later strings depend on a version number. On the
 * wire, each string is a 4-byte size followed by its bytes and a closing zero byte, and the size
 * counts that zero. pack and unpack must use the same effective cutVer, because nothing in the
 * stream records which optional STContent strings are present. Each method stops at the first
 * buffer call that fails and returns that call's error code, so destBuf or the fields may already
 * hold part of the record.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
   /// <summary>
   /// Holds one URL as a zero-terminated byte string in a fixed 2048-byte array, so at most 2047
   /// content bytes can be packed.
   /// </summary>
   public class STURL {
       /// <summary>
       /// BASEVERSION and CURRVERSION are both 1, so every cutVer becomes 1: a 0 is raised to 1 and
       /// anything larger is lowered to 1.
       /// </summary>
       public static readonly uint BASEVERSION =1;
       public byte[] szStrURL;
       public static readonly uint CURRVERSION =1;

       public STURL() {
           // The array length also caps decoding, since unpack rejects any declared size larger
           // than this array.
           szStrURL = new byte[2048];
       }

       /// <summary>
       /// Does nothing and returns TDR_NO_ERROR; the constructor has already allocated the array.
       /// </summary>
       public TdrError.ErrorType construct() {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

           return iRet;
       }

       public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           // A cutVer of 0, or one above CURRVERSION, selects the newest layout. This clamping
           // happens before the lower-bound check.
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           // Records where the 4-byte size belongs and reserves that space, so the size can be
           // written back after the string bytes are known.
           int sizePos_szStrURL = destBuf.getUsedSize();
           iRet = destBuf.reserve(4);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           int dataPos_szStrURL = destBuf.getUsedSize();
           // cstrlen counts the bytes before the first zero. A result of 2048 or more would leave
           // no room for the terminator within the array size, so it is rejected.
           int len_szStrURL=TdrTypeUtil.cstrlen(this.szStrURL);
           if (len_szStrURL >= 2048) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           // Only the counted bytes are written, followed by a separate zero byte, so bytes after
           // the array's first zero never reach the wire.
           iRet = destBuf.writeCString(this.szStrURL, len_szStrURL);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = destBuf.writeUInt8( 0);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Writes the size back into the reserved slot. For "abc" the slot gets 4: three
           // characters plus the terminator, not counting the 4 size bytes.
           int size_szStrURL = destBuf.getUsedSize() - dataPos_szStrURL;
           iRet = destBuf.writeUInt32(  (uint) size_szStrURL, sizePos_szStrURL);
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
           uint size_szStrURL = 0;
           // Every check runs before any bytes are copied. The declared size must fit in the
           // remaining input and in the array, and must be at least 1 to hold the terminator.
           iRet = srcBuf.readUInt32( ref size_szStrURL);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           if (size_szStrURL > srcBuf.getLeftSize()) {
               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
           }
           if (size_szStrURL > this.szStrURL.GetLength(0)) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           if (size_szStrURL < 1) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
           }
           iRet = srcBuf.readCString(ref this.szStrURL, (int)size_szStrURL);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Two conditions reject a malformed string: the last byte must be zero, and no earlier
           // zero may appear. For size 4, "abc" plus zero gives cstrlen 3 + 1 = 4 and passes,
           // while "a", zero, "c", zero gives 1 + 1 = 2 and fails with TDR_ERR_STR_LEN_CONFLICT.
           if (this.szStrURL[size_szStrURL-1] != 0) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }
           int realSize_szStrURL = TdrTypeUtil.cstrlen(this.szStrURL) + 1;
           if (size_szStrURL != realSize_szStrURL) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }

           return iRet;
       }
   }
   /// <summary>
   /// Holds a content string, a title and a URL. Only szStrContent is present at every version;
   /// szTitle is added at version 20 and szURL at version 27.
   /// </summary>
   public class STContent {
       public static readonly uint BASEVERSION =1;
       public byte[] szStrContent;
       public static readonly uint CURRVERSION =27;
       public static readonly uint VERSION_szTitle =20;
       public byte[] szTitle;
       public static readonly uint VERSION_szURL =27;
       public byte[] szURL;

       public STContent() {
           // Content and URL can hold up to 2047 bytes and the title up to 127, with one byte of
           // each array kept for the terminator.
           szStrContent = new byte[2048];
           szTitle = new byte[128];
           szURL = new byte[2048];
       }

       public TdrError.ErrorType construct() {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

           return iRet;
       }

       public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           // Examples: a cutVer of 0 or 30 becomes 27 and packs all three strings, cutVer 20 packs
           // content and title, and cutVer 19 packs content only.
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           int sizePos_szStrContent = destBuf.getUsedSize();
           iRet = destBuf.reserve(4);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           int dataPos_szStrContent = destBuf.getUsedSize();
           int len_szStrContent=TdrTypeUtil.cstrlen(this.szStrContent);
           if (len_szStrContent >= 2048) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           iRet = destBuf.writeCString(this.szStrContent, len_szStrContent);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = destBuf.writeUInt8( 0);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           int size_szStrContent = destBuf.getUsedSize() - dataPos_szStrContent;
           iRet = destBuf.writeUInt32(  (uint) size_szStrContent, sizePos_szStrContent);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // The title is written only when the effective version reaches VERSION_szTitle. A
           // reader must use a cutVer on the same side of 20, or it will read the following bytes
           // as the wrong field.
           if (VERSION_szTitle <= cutVer) {
               int sizePos_szTitle = destBuf.getUsedSize();
               iRet = destBuf.reserve(4);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               int dataPos_szTitle = destBuf.getUsedSize();
               int len_szTitle=TdrTypeUtil.cstrlen(this.szTitle);
               // The 128-byte title array allows at most 127 title bytes plus the terminator.
               if (len_szTitle >= 128) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
               iRet = destBuf.writeCString(this.szTitle, len_szTitle);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               iRet = destBuf.writeUInt8( 0);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               int size_szTitle = destBuf.getUsedSize() - dataPos_szTitle;
               iRet = destBuf.writeUInt32(  (uint) size_szTitle, sizePos_szTitle);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }
           // The URL is added last, and only at version 27 or higher, so a version-20 stream ends
           // right after the title.
           if (VERSION_szURL <= cutVer) {
               int sizePos_szURL = destBuf.getUsedSize();
               iRet = destBuf.reserve(4);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               int dataPos_szURL = destBuf.getUsedSize();
               int len_szURL=TdrTypeUtil.cstrlen(this.szURL);
               if (len_szURL >= 2048) {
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
               int size_szURL = destBuf.getUsedSize() - dataPos_szURL;
               iRet = destBuf.writeUInt32(  (uint) size_szURL, sizePos_szURL);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }

       /// <summary>
       /// Fields are read in the order pack wrote them. A cutVer that differs from the sender's
       /// shifts where each size prefix is looked for.
       /// </summary>
       public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           uint size_szStrContent = 0;
           iRet = srcBuf.readUInt32( ref size_szStrContent);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // These are the same per-string checks as in STURL.unpack: fit in the remaining input,
           // fit in the 2048-byte array, and be at least 1.
           if (size_szStrContent > srcBuf.getLeftSize()) {
               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
           }
           if (size_szStrContent > this.szStrContent.GetLength(0)) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           if (size_szStrContent < 1) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
           }
           iRet = srcBuf.readCString(ref this.szStrContent, (int)size_szStrContent);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           if (this.szStrContent[size_szStrContent-1] != 0) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }
           int realSize_szStrContent = TdrTypeUtil.cstrlen(this.szStrContent) + 1;
           if (size_szStrContent != realSize_szStrContent) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }
           // Below version 20, szTitle is not read and keeps its earlier bytes. The same holds for
           // szURL below version 27.
           if (VERSION_szTitle <= cutVer) {
               uint size_szTitle = 0;
               iRet = srcBuf.readUInt32( ref size_szTitle);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               if (size_szTitle > srcBuf.getLeftSize()) {
                   return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
               }
               if (size_szTitle > this.szTitle.GetLength(0)) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
               if (size_szTitle < 1) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
               }
               iRet = srcBuf.readCString(ref this.szTitle, (int)size_szTitle);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               if (this.szTitle[size_szTitle-1] != 0) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
               }
               int realSize_szTitle = TdrTypeUtil.cstrlen(this.szTitle) + 1;
               if (size_szTitle != realSize_szTitle) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
               }
           } else {
           }
           if (VERSION_szURL <= cutVer) {
               uint size_szURL = 0;
               iRet = srcBuf.readUInt32( ref size_szURL);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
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
               // The last byte must be zero, and cstrlen + 1 must equal the declared size, which
               // rules out an embedded zero.
               if (this.szURL[size_szURL-1] != 0) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
               }
               int realSize_szURL = TdrTypeUtil.cstrlen(this.szURL) + 1;
               if (size_szURL != realSize_szURL) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
               }
           } else {
           }

           return iRet;
       }
   }
}
