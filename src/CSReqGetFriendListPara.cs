/*
 * Wraps one DataVersion as a request body. pack and unpack apply the shared version clamp and then
 * pass the buffer and the clamped version straight to the nested DataVersion's own pack or unpack,
 * so this type adds no bytes of its own.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqGetFriendListPara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public DataVersion stCurVersion;
        public CSReqGetFriendListPara()
        {
            // Created here so pack and unpack can call into stCurVersion without a null check.
            stCurVersion = new DataVersion();
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Because CURRVERSION is 1, the clamp above leaves cutVer at 1 for every input, so
            // DataVersion is always packed, and in unpack read, at version 1.
            ret = stCurVersion.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stCurVersion.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

    }
}
