/*
 * Serializes a union of friend-challenge payloads, where a selector passed in by the caller picks
 * which single member is built, written or read: 0 selects stMyData, 1 stFriendData and 2
 * stResult, while any other value touches nothing and reports success. The byte-array overloads of
 * pack and unpack wrap the caller's array and size in a write or read buffer and hand off to the
 * buffer overloads. Those overloads clamp cutVer and pass it on to the chosen member. The selector
 * is not stored in this object, so the caller must keep it and pass the same value to pack and
 * unpack; STFriendChallengeInfo does this with its bInfoType byte.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class FriendChallengeInfoData
    {
        /// <summary>
        /// These are union members. All three start null, and only the one named by the selector is
        /// created, either by construct or on demand by unpack.
        /// </summary>
        public FriendChallengeData stMyData;
        public FriendChallengeData stFriendData;
        public FriendChallengeResultDisplayInfo stResult;
        /// <summary>
        /// This is the version window for cutVer: a cutVer of 0 or above 5 is treated as 5, and any
        /// other value is used as given.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 5;

        public FriendChallengeInfoData()
        {
            this.stMyData = null;
            this.stFriendData = null;
            this.stResult = null;
        }

        /// <summary>
        /// Creates the member for the selector if it is null, then runs its construct. An existing
        /// member is reused rather than replaced. Selectors other than 0, 1 or 2 leave every member
        /// as it is and return TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct(long selector)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (selector == 0)
            {
                if (this.stMyData == null)
                {
                    this.stMyData = new FriendChallengeData();
                }
                ret = this.stMyData.construct();
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }
            if (selector == 1)
            {
                if (this.stFriendData == null)
                {
                    this.stFriendData = new FriendChallengeData();
                }
                ret = this.stFriendData.construct();
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }
            if (selector == 2)
            {
                if (this.stResult == null)
                {
                    this.stResult = new FriendChallengeResultDisplayInfo();
                }
                ret = this.stResult.construct();
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }

        /// <summary>
        /// An empty array, or a size larger than the array, is rejected before any buffer is built.
        /// Only on success are buffer and usedSize updated, buffer to the array the write buffer
        /// reports as its start; on failure both keep the caller's values.
        /// </summary>
        public TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType ret = this.pack(selector, ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(long selector, ref TdrWriteBuf destBuf, uint cutVer)
        {
            // Clamping happens before the selector dispatch, so the chosen member gets at most 5.
            // For example, cutVer 0 and cutVer 9 both reach the member as 5.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (selector == 0)
            {
                // Unlike unpack, packing never allocates. A missing selected member is reported as
                // TDR_ERR_ARG_IS_NULL, and the member's pack is never called.
                if (this.stMyData == null)
                {
                    return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                ret = this.stMyData.pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }
            if (selector == 1)
            {
                if (this.stFriendData == null)
                {
                    return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                ret = this.stFriendData.pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }
            if (selector == 2)
            {
                if (this.stResult == null)
                {
                    return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                ret = this.stResult.pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = this.unpack(selector, ref srcBuf, cutVer);
            // usedSize is copied even when unpacking fails. On error it therefore holds whatever
            // the read buffer reports at that point, not the caller's old value.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(long selector, ref TdrReadBuf srcBuf, uint cutVer)
        {
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (selector == 0)
            {
                // A null member is created here so unpack has something to fill. An existing
                // member is reused, and its unpack runs on it.
                if (this.stMyData == null)
                {
                    this.stMyData = new FriendChallengeData();
                }
                ret = this.stMyData.unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }
            if (selector == 1)
            {
                if (this.stFriendData == null)
                {
                    this.stFriendData = new FriendChallengeData();
                }
                ret = this.stFriendData.unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }
            if (selector == 2)
            {
                if (this.stResult == null)
                {
                    this.stResult = new FriendChallengeResultDisplayInfo();
                }
                ret = this.stResult.unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }
    }
}
