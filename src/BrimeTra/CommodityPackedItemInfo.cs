using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
        /// <summary>
        /// One of the 50 item slots of a Commodity. No file here names a field of it, so it holds
        /// none: pack, unpack and load move no bytes, and visualize prints nothing. It has only
        /// the members Commodity calls, so it does not implement tsf4g_csharp_interface.
        /// </summary>
        public class CommodityPackedItemInfo
        {
        
            /// <summary>
            /// These are the oldest and newest layout versions this type accepts. Commodity passes
            /// down the cutVer it has already clamped to its own versions (1), so with 1 here that
            /// cutVer is never below BASEVERSION.
            /// </summary>
            public static readonly UInt32 BASEVERSION = 1;
            public static readonly UInt32 CURRVERSION = 1;

            public CommodityPackedItemInfo()
            {
            }
            /// <summary>
            /// There is nothing to initialise, so this always succeeds.
            /// </summary>
            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }
            
            public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                // A cutVer of 0, or one newer than this type, falls back to CURRVERSION.
                if (0 == cutVer || CommodityPackedItemInfo.CURRVERSION < cutVer)
                {
                    cutVer = CommodityPackedItemInfo.CURRVERSION;
                }
                
                if (CommodityPackedItemInfo.BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                
                return iRet;
            }
            
            public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                // This uses the same version clamping as pack.
                if (0 == cutVer || CommodityPackedItemInfo.CURRVERSION < cutVer)
                {
                    cutVer = CommodityPackedItemInfo.CURRVERSION;
                }
                
                if (CommodityPackedItemInfo.BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                
                return iRet;
            }
            
            public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                // Endian conversion is turned off first, as in every load here.
                srcBuf.disableEndian();
                
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                // This uses the same version clamping as pack and unpack.
                if (0 == cutVer || CommodityPackedItemInfo.CURRVERSION < cutVer)
                {
                    cutVer = CommodityPackedItemInfo.CURRVERSION;
                }
                
                if (CommodityPackedItemInfo.BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                
                return iRet;
            }
            
            public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }
        }
}
