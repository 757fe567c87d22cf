using tsf4g_tdr_csharp;
namespace Protocol {
   /// <summary>
   /// A single URL string, up to 2047 bytes plus terminator, in the length-prefixed zero-terminated
   /// form.
   /// </summary>
   public class STURL {
       public static readonly uint BASEVERSION =1;
       public byte[] szStrURL;
       public static readonly uint CURRVERSION =1;

       public STURL() {
           szStrURL = new byte[2048];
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
           // Reserve the 4-byte length slot, then fill it once the string size is known.
           int refer46847814 = destBuf.getUsedSize();
           iRet = destBuf.reserve(4);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           int refer35687868 = destBuf.getUsedSize();
           int rstrlen67358348=TdrTypeUtil.cstrlen(this.szStrURL);
           // Length 2048 is refused so the terminator still fits the 2048-byte array on the
           // reading side.
           if (rstrlen67358348 >= 2048) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           iRet = destBuf.writeCString(this.szStrURL, rstrlen67358348);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = destBuf.writeUInt8( 0);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Stored length includes the terminator: an empty URL is sent as prefix 1 and one zero
           // byte.
           int stringofflen77747035 = destBuf.getUsedSize() - refer35687868;
           iRet = destBuf.writeUInt32(  (uint) stringofflen77747035, refer46847814);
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
           uint rstrlen67487634 = 0;
           iRet = srcBuf.readUInt32( ref rstrlen67487634);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Prefix is checked against the remaining input before any bytes are copied.
           if (rstrlen67487634 > srcBuf.getLeftSize()) {
               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
           }
           if (rstrlen67487634 > this.szStrURL.GetLength(0)) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           // Zero is impossible for a valid string because the terminator alone counts as 1.
           if (rstrlen67487634 < 1) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
           }
           iRet = srcBuf.readCString(ref this.szStrURL, (int)rstrlen67487634);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           if (this.szStrURL[rstrlen67487634-1] != 0) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }
           // Refuses bytes with a zero before the end, so the prefix and the string length always
           // agree.
           int strlen67487634 = TdrTypeUtil.cstrlen(this.szStrURL) + 1;
           if (rstrlen67487634 != strlen67487634) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }

           return iRet;
       }
   }
   /// <summary>
   /// Notice body, with fields gated by cut version: content always, title from 20, link from 27.
   /// </summary>
   public class STContent {
       public static readonly uint BASEVERSION =1;
       public byte[] szStrContent;
       public static readonly uint CURRVERSION =27;
       /// <summary>
       /// Title is written and read only when the effective cutVer is at least 20.
       /// </summary>
       public static readonly uint VERSION_szTitle =20;
       public byte[] szTitle;
       /// <summary>
       /// Link is written and read only when the effective cutVer is at least 27.
       /// </summary>
       public static readonly uint VERSION_szURL =27;
       public byte[] szURL;

       public STContent() {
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
           // With cutVer 0 or above 27 all three strings are sent; cutVer 20 to 26 drops the link,
           // below 20 drops title and link.
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           int refer24289275 = destBuf.getUsedSize();
           iRet = destBuf.reserve(4);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           int refer45771522 = destBuf.getUsedSize();
           int rstrlen52138724=TdrTypeUtil.cstrlen(this.szStrContent);
           if (rstrlen52138724 >= 2048) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           iRet = destBuf.writeCString(this.szStrContent, rstrlen52138724);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           iRet = destBuf.writeUInt8( 0);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Prefix counts the terminator, e.g. content "hi" is stored as 3.
           int stringofflen72641578 = destBuf.getUsedSize() - refer45771522;
           iRet = destBuf.writeUInt32(  (uint) stringofflen72641578, refer24289275);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           // Omitted fields leave no bytes at all, so the reader must use the same cutVer or field
           // boundaries shift.
           if (VERSION_szTitle <= cutVer) {
               int refer83535824 = destBuf.getUsedSize();
               iRet = destBuf.reserve(4);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               int refer14782525 = destBuf.getUsedSize();
               int rstrlen63158478=TdrTypeUtil.cstrlen(this.szTitle);
               // Limit 128 covers the terminator, leaving 127 visible title bytes.
               if (rstrlen63158478 >= 128) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
               iRet = destBuf.writeCString(this.szTitle, rstrlen63158478);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               iRet = destBuf.writeUInt8( 0);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               int stringofflen26545081 = destBuf.getUsedSize() - refer14782525;
               iRet = destBuf.writeUInt32(  (uint) stringofflen26545081, refer83535824);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }
           if (VERSION_szURL <= cutVer) {
               int refer71346101 = destBuf.getUsedSize();
               iRet = destBuf.reserve(4);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               int refer14253274 = destBuf.getUsedSize();
               int rstrlen78757068=TdrTypeUtil.cstrlen(this.szURL);
               if (rstrlen78757068 >= 2048) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
               iRet = destBuf.writeCString(this.szURL, rstrlen78757068);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               iRet = destBuf.writeUInt8( 0);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               int stringofflen41867082 = destBuf.getUsedSize() - refer14253274;
               iRet = destBuf.writeUInt32(  (uint) stringofflen41867082, refer71346101);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
           }

           return iRet;
       }

       public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) {
           TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
           // The reader must pass the same cutVer the writer used; the version is not carried in
           // this record.
           if (cutVer == 0 || CURRVERSION < cutVer) {
               cutVer = CURRVERSION;
           }
           if ( cutVer < BASEVERSION) {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
           }
           uint rstrlen82647737 = 0;
           iRet = srcBuf.readUInt32( ref rstrlen82647737);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           if (rstrlen82647737 > srcBuf.getLeftSize()) {
               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
           }
           // Prefix may not exceed the 2048-byte content array.
           if (rstrlen82647737 > this.szStrContent.GetLength(0)) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
           }
           if (rstrlen82647737 < 1) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
           }
           iRet = srcBuf.readCString(ref this.szStrContent, (int)rstrlen82647737);
           if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
           }
           if (this.szStrContent[rstrlen82647737-1] != 0) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }
           // Prefix and zero-terminated length must agree, or the record is refused.
           int strlen82647737 = TdrTypeUtil.cstrlen(this.szStrContent) + 1;
           if (rstrlen82647737 != strlen82647737) {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
           }
           // Below version 20 no title bytes are read and szTitle keeps its previous contents.
           if (VERSION_szTitle <= cutVer) {
               uint rstrlen50033550 = 0;
               iRet = srcBuf.readUInt32( ref rstrlen50033550);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               if (rstrlen50033550 > srcBuf.getLeftSize()) {
                   return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
               }
               // Title prefix is bounded by the 128-byte array, terminator included.
               if (rstrlen50033550 > this.szTitle.GetLength(0)) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
               if (rstrlen50033550 < 1) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
               }
               iRet = srcBuf.readCString(ref this.szTitle, (int)rstrlen50033550);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               if (this.szTitle[rstrlen50033550-1] != 0) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
               }
               int strlen50033550 = TdrTypeUtil.cstrlen(this.szTitle) + 1;
               if (rstrlen50033550 != strlen50033550) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
               }
           } else {
           }
           // Below version 27 no link bytes are read and szURL keeps its previous contents.
           if (VERSION_szURL <= cutVer) {
               uint rstrlen41524576 = 0;
               iRet = srcBuf.readUInt32( ref rstrlen41524576);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               if (rstrlen41524576 > srcBuf.getLeftSize()) {
                   return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
               }
               if (rstrlen41524576 > this.szURL.GetLength(0)) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
               if (rstrlen41524576 < 1) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
               }
               iRet = srcBuf.readCString(ref this.szURL, (int)rstrlen41524576);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                   return iRet;
               }
               // The final byte of the link must be the terminator pack writes.
               if (this.szURL[rstrlen41524576-1] != 0) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
               }
               int strlen41524576 = TdrTypeUtil.cstrlen(this.szURL) + 1;
               if (rstrlen41524576 != strlen41524576) {
                   return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
               }
           } else {
           }

           return iRet;
       }
   }
}
