/*
 * Packs and unpacks a friend-challenge entry: a friend UID, a time value and an info-type byte,
 * followed by the union payload in stData. The info-type byte is written before the payload and
 * read back before it. Its value is then handed to stData as the selector, which is how a reader
 * knows which union member follows.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class STFriendChallengeInfo
    {
        public uint dwFriendUID;
        public uint dwTime;
        /// <summary>
        /// This byte is the selector for stData: 0 means my data, 1 friend data and 2 the result.
        /// Any other value makes stData add no bytes.
        /// </summary>
        public byte bInfoType;
        public FriendChallengeInfoData stData;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 5;

        public STFriendChallengeInfo()
        {
            this.stData = new FriendChallengeInfoData();
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The version window is 1 to 5. A cutVer of 0 or above 5 becomes 5, and that clamped
            // value is what stData receives.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeUInt32(this.dwFriendUID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(this.bInfoType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The byte is widened to long because FriendChallengeInfoData takes its selector as a
            // long.
            long bInfoType = this.bInfoType;
            iRet = this.stData.pack(bInfoType, ref destBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwFriendUID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bInfoType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The type byte just read decides which stData member unpack creates and fills. A
            // value outside 0 to 2 makes stData read nothing and still report success.
            long bInfoType = this.bInfoType;
            iRet = this.stData.unpack(bInfoType, ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
    }
}
