/*
 * Serializes one record of three numeric fields to and from TDR buffers. pack and unpack share one
 * version gate and one field order: dwBossBattleItemID, dwFlushCDTime, then wMaxCount. A buffer
 * written by pack is read back by unpack with the same cutVer. Each method stops at the first
 * non-success code from the buffer and returns it.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BossBattleItem
    {
        public BossBattleItem()
        {
        }


        /// <summary>
        /// BASEVERSION and CURRVERSION are both 91, so after clamping 91 is the only cutVer that is
        /// accepted. A caller passing 0 or anything above 91 gets 91, and any value from 1 to 90 is
        /// rejected with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 91;
        public static readonly uint CURRVERSION = 91;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 is replaced by CURRVERSION, and so is anything larger; for example,
            // cutVer 120 becomes 91 here.
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(dwBossBattleItemID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwFlushCDTime);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt16(wMaxCount);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // unpack reads straight into the public fields, so a failure part way leaves the
            // earlier fields updated and the later ones as they were.
            iRet = srcBuf.readUInt32(ref dwBossBattleItemID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwFlushCDTime);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wMaxCount);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }
            return iRet;
        }

        public uint dwBossBattleItemID;
        public uint dwFlushCDTime;
        public ushort wMaxCount;
    }

}
