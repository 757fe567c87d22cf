/*
 * Turns task-related request and response messages into bytes in a TDR write buffer and back
 * again. Each class has public fields and a pack/unpack pair that write or read those fields in
 * one fixed order, so the two methods of a class must stay exact mirror images. Both methods first
 * clamp the caller's cutVer into the class's version range. They then pass that clamped value into
 * every nested structure and return the first error code they meet. Counted arrays are created at
 * full size in the constructor and go on the wire as a one-byte count followed by that many
 * elements. Fields tied to a VERSION_ constant are written and read only when cutVer reaches that
 * value.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// 各个任务的详细信息结构
    /// </summary>
    public class ClientTaskInfo
    {
        /// <summary>
        /// Goes on the wire first as a UInt32, ahead of dwDisplayVersion. Pack and unpack both
        /// depend on this order, so moving a field means changing both methods.
        /// </summary>
        public UInt32 dwID;	/* 任务id*/
        public UInt32 dwDisplayVersion;	/* 该任务的显示版本，每次修改后在测试服把新任务的显示版本号加1，便于玩家知道任务的更新*/

        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer values this struct accepts. With both at 1,
        /// every cutVer that passes the checks becomes 1, so this layout never varies.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;



        /// <summary>
        /// Nothing needs allocating because both fields are value types; they start at 0.
        /// </summary>
        public ClientTaskInfo()
        {

        }

        /// <summary>
        /// Does no work and reports success. The fields keep whatever the constructor or an earlier
        /// unpack left in them.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Normalizes cutVer: 0 selects the newest layout, and a version newer than this struct
            // knows is lowered to CURRVERSION. For example, 0 or 500 becomes 1 here.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            // A nonzero cutVer older than the first layout is rejected before any byte is written.
            // With BASEVERSION 1 the clamp above rules this out for this struct, but the same
            // check does reject cutVer 100 in the login structs further down.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each write result is cast to the TDR error enum and checked at once. A failure stops
            // packing and leaves the bytes written so far in destBuf.
            ret = (TdrError.ErrorType)destBuf.writeUInt32(dwID);	/* 任务id*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt32(dwDisplayVersion);	/* 该任务的显示版本，每次修改后在测试服把新任务的显示版本号加1，便于玩家知道任务的更新*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }



        /// <summary>
        /// Reads the two values in the order pack wrote them. If the second read fails, dwID
        /// already holds its new value and dwDisplayVersion keeps its old one.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt32(ref dwID);	/* 任务id*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt32(ref dwDisplayVersion);	/* 该任务的显示版本，每次修改后在测试服把新任务的显示版本号加1，便于玩家知道任务的更新*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }

    }
    /// <summary>
    /// 封包协议  CSREQGETTASKLIST
    /// </summary>
    public class CSReqGetTaskListPara
    {
        /// <summary>
        /// Capacity of astClientTaskInfo and limit for bClientTaskInfoNum. The count is a byte, so
        /// 81 to 255 can be stored in it but are rejected by both pack and unpack.
        /// </summary>
        public const int MAX_CLIENTTASKINFO = 80;
        /// <summary>
        /// Number of leading entries of astClientTaskInfo that go on the wire. Entries at this
        /// index and above are ignored.
        /// </summary>
        public byte bClientTaskInfoNum;
        public ClientTaskInfo[] astClientTaskInfo;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;



        public CSReqGetTaskListPara()
        {
            // All 80 slots are created up front. This lets pack and unpack index any entry below
            // the count without a null check, and lets unpack fill the existing objects in place.
            astClientTaskInfo = new ClientTaskInfo[MAX_CLIENTTASKINFO];
            for (int i = 0; i < MAX_CLIENTTASKINFO; ++i)
            {
                astClientTaskInfo[i] = new ClientTaskInfo();
            }
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count byte is written before it is checked. A count above 80 therefore returns
            // TDR_ERR_REFER_SURPASS_COUNT with that byte already in destBuf.
            ret = (TdrError.ErrorType)destBuf.writeUInt8(bClientTaskInfoNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (MAX_CLIENTTASKINFO < bClientTaskInfoNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Elements are written back to back with no length prefix of their own. The reader
            // relies on the count and on each element's fixed two-UInt32 layout. Example: a count
            // of 3 writes the count byte and then three dwID/dwDisplayVersion pairs.
            for (int i0 = 0; i0 < bClientTaskInfoNum; ++i0)
            {
                // Each element receives the already clamped cutVer.
                ret = astClientTaskInfo[i0].pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }


            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count comes from the sender and is checked before it is used as a loop bound. A
            // count of 200 fails here instead of indexing past the 80-element array.
            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bClientTaskInfoNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (MAX_CLIENTTASKINFO < bClientTaskInfoNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only the first bClientTaskInfoNum entries are overwritten. Higher entries are not
            // reset and can still hold data from an earlier unpack.
            for (int i0 = 0; i0 < bClientTaskInfoNum; ++i0)
            {
                ret = astClientTaskInfo[i0].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }


            return ret;
        }

    }
    /// <summary>
    /// 发送给客户端的每个任务的详细信息
    /// </summary>
    public class TaskInfoForClient
    {
        /// <summary>
        /// Presence flag for stDescInfo on the wire. Only the value 1 makes pack write it and
        /// unpack read it.
        /// </summary>
        public byte bHasDescInfo;
        public TaskDescInfo stDescInfo;
        public TaskInfo stTaskInfo;

        public static readonly UInt32 BASEVERSION = 1;
        /// <summary>
        /// Any cutVer from 1 to 644 passes through unchanged and is handed to TaskDescInfo and
        /// TaskInfo as their cutVer.
        /// </summary>
        public static readonly UInt32 CURRVERSION = 644;



        public TaskInfoForClient()
        {
            // Both nested objects exist even when bHasDescInfo is not 1. Callers can fill
            // stDescInfo without a null check whether or not it is later sent.
            stDescInfo = new TaskDescInfo();
            stTaskInfo = new TaskInfo();
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The flag byte is written in every case, so the reader can tell whether a description
            // follows.
            ret = (TdrError.ErrorType)destBuf.writeUInt8(bHasDescInfo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The test is for exactly 1, so a flag of 2 or 255 behaves like 0: the flag byte goes
            // out but no description follows it.
            if (1 == bHasDescInfo)
            {
                ret = stDescInfo.pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // stTaskInfo is unconditional and follows the optional description.
            ret = stTaskInfo.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The flag read from the buffer, not the value held before, decides whether a
            // description is read next.
            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bHasDescInfo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // When the flag is not 1, stDescInfo is not touched and keeps its previous contents.
            if (1 == bHasDescInfo)
            {
                ret = stDescInfo.unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The reader reaches stTaskInfo only after consuming the description, if present.
            // Reading the two in the other order would misalign every later byte.
            ret = stTaskInfo.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }

    }
    /// <summary>
    /// 封包协议  CSRESGETTASKLIST
    /// </summary>
    public class CSResGetTaskListPara
    {
        /// <summary>
        /// Capacity of astTaskInfoForClient and limit for bTaskNum. Counts from 81 to 255 fit in
        /// the byte but are rejected.
        /// </summary>
        public const int MAX_TASKINFOFORCLIENT = 80;
        /// <summary>
        /// Result header, packed before the task count.
        /// </summary>
        public PromptInfo stResultInfo;
        public byte bTaskNum;	/* 详细任务数目*/
        /// <summary>
        /// Holds up to 80 entries; only the first bTaskNum go on the wire.
        /// </summary>
        public TaskInfoForClient[] astTaskInfoForClient;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 644;



        public CSResGetTaskListPara()
        {
            stResultInfo = new PromptInfo();
            // Every slot is filled so the pack and unpack loops can index any entry below the
            // count. Each entry in turn allocates its own nested objects.
            astTaskInfoForClient = new TaskInfoForClient[MAX_TASKINFOFORCLIENT];
            for (int i = 0; i < MAX_TASKINFOFORCLIENT; ++i)
            {
                astTaskInfoForClient[i] = new TaskInfoForClient();
            }
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Clamps to 644. For example, cutVer 0 or 1000 becomes 644, and that value then goes
            // into stResultInfo and every task entry.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The header is packed before the task list, so unpack must read stResultInfo first.
            // An error from it returns before the count byte is written.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // As in the other lists, the count is written before it is checked against
            // MAX_TASKINFOFORCLIENT.
            ret = (TdrError.ErrorType)destBuf.writeUInt8(bTaskNum);	/* 详细任务数目*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (MAX_TASKINFOFORCLIENT < bTaskNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Entries differ in size because of the description flag, so none can be found by
            // offset. They must be written and read strictly in sequence.
            for (int i0 = 0; i0 < bTaskNum; ++i0)
            {
                ret = astTaskInfoForClient[i0].pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }


            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reads the header first, matching pack. An error here leaves bTaskNum and the entries
            // untouched.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bTaskNum);	/* 详细任务数目*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Rejects counts from 81 to 255 before the loop can index past the array.
            if (MAX_TASKINFOFORCLIENT < bTaskNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i0 = 0; i0 < bTaskNum; ++i0)
            {
                // Entries from bTaskNum upward are not reset and may keep data from an earlier
                // unpack.
                ret = astTaskInfoForClient[i0].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }


            return ret;
        }

    }
    /// <summary>
    /// 封包协议  CSREQGETTASKAWARD
    /// </summary>
    public class CSReqGetTaskAwardPara
    {
        /// <summary>
        /// The whole message is this one UInt32, so its packed form is a single 4-byte field.
        /// </summary>
        public UInt32 dwTaskID;	/* 每个任务的ID号*/

        public static readonly UInt32 BASEVERSION = 1;
        /// <summary>
        /// Single version: any cutVer that passes the checks becomes 1.
        /// </summary>
        public static readonly UInt32 CURRVERSION = 1;



        public CSReqGetTaskAwardPara()
        {

        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // On failure nothing else remains to write, so the error returns at once.
            ret = (TdrError.ErrorType)destBuf.writeUInt32(dwTaskID);	/* 每个任务的ID号*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // A read failure leaves dwTaskID undefined for the caller to rely on; the error code
            // is the only signal.
            ret = (TdrError.ErrorType)srcBuf.readUInt32(ref dwTaskID);	/* 每个任务的ID号*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }

    }
    /// <summary>
    /// 封包协议  CSRESGETTASKAWARD
    /// </summary>
    public class CSResGetTaskAwardPara
    {
        /// <summary>
        /// Capacity of astAwardInfo and limit for bAwardNum. For example, a count of 6 is rejected.
        /// </summary>
        public const int MAX_AWARDINFO_CNT = 5;
        public const int MAX_TASKINFOFORCLIENT = 80;
        public PromptInfo stResultInfo;
        public UInt32 dwTaskID;
        public byte bAwardNum;
        public AwardInfo[] astAwardInfo;
        public byte bTaskNum;
        /// <summary>
        /// Task entries that follow the awards; they are on the wire only from version 238 on.
        /// </summary>
        public TaskInfoForClient[] astTaskInfoForClient;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 644;
        /// <summary>
        /// Fields tied to these constants are written and read only when the clamped cutVer is 238
        /// or more. Below that, the message ends right after the award list.
        /// </summary>
        public static readonly UInt32 VERSION_bTaskNum = 238;
        public static readonly UInt32 VERSION_astTaskInfoForClient = 238;



        public CSResGetTaskAwardPara()
        {
            stResultInfo = new PromptInfo();
            // Both arrays are filled at full size so the loops can index any slot below their
            // counts.
            astAwardInfo = new AwardInfo[MAX_AWARDINFO_CNT];
            for (int i = 0; i < MAX_AWARDINFO_CNT; ++i)
            {
                astAwardInfo[i] = new AwardInfo();
            }
            astTaskInfoForClient = new TaskInfoForClient[MAX_TASKINFOFORCLIENT];
            for (int i = 0; i < MAX_TASKINFOFORCLIENT; ++i)
            {
                astTaskInfoForClient[i] = new TaskInfoForClient();
            }
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Wire order is: header, task ID, award count, awards, then (from version 238) task
            // count and task entries. Unpack follows the same order.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt32(dwTaskID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt8(bAwardNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The award count byte is already in destBuf when this check fails.
            if (MAX_AWARDINFO_CNT < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i0 = 0; i0 < bAwardNum; ++i0)
            {
                ret = astAwardInfo[i0].pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Example: cutVer 200 skips both the task count and the entries, so the packed message
            // ends after the awards. cutVer 0 becomes 644 and includes both.
            if (VERSION_bTaskNum <= cutVer)
            {
                ret = (TdrError.ErrorType)destBuf.writeUInt8(bTaskNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // This branch uses the same threshold as the count above, so the count and the entries
            // are present together or absent together.
            if (VERSION_astTaskInfoForClient <= cutVer)
            {
                // Here bTaskNum is checked only when the entries are packed, after its byte has
                // been written.
                if (MAX_TASKINFOFORCLIENT < bTaskNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (int i0 = 0; i0 < bTaskNum; ++i0)
                {
                    // Each entry gets the same clamped cutVer. That value is at least 238 here, so
                    // the entry also receives a version of 238 or more.
                    ret = astTaskInfoForClient[i0].pack(ref destBuf, cutVer);
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }


            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The header comes first, as in pack. Everything after it relies on the header having
            // consumed exactly its own bytes.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt32(ref dwTaskID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bAwardNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Guards the award loop against counts 6 to 255 taken from the buffer.
            if (MAX_AWARDINFO_CNT < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i0 = 0; i0 < bAwardNum; ++i0)
            {
                ret = astAwardInfo[i0].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // When cutVer is at least 238, the buffer is expected to contain the count byte right
            // after the awards.
            if (VERSION_bTaskNum <= cutVer)
            {
                ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bTaskNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // When the buffer is older than the count field, bTaskNum is set to 0. This gives
                // it a defined value instead of one left by an earlier unpack or set by the
                // caller.
                bTaskNum = 0;
            }

            if (VERSION_astTaskInfoForClient <= cutVer)
            {
                // Rejects a task count from the buffer above 80 before it is used to index
                // astTaskInfoForClient.
                if (MAX_TASKINFOFORCLIENT < bTaskNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (int i0 = 0; i0 < bTaskNum; ++i0)
                {
                    // Only the first bTaskNum entries are overwritten; higher slots keep whatever
                    // they held.
                    ret = astTaskInfoForClient[i0].unpack(ref srcBuf, cutVer);
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }
            else
            {
                if (MAX_TASKINFOFORCLIENT < bTaskNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                /* buffer中不包含的部分清空处理 */
                for (int i0 = 0; i0 < bTaskNum; ++i0)
                {
                    ret = astTaskInfoForClient[i0].construct();
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }


            return ret;
        }

    }
    /// <summary>
    /// 封包协议  CSREQGETACCLOGINTASKINFO
    /// </summary>
    public class CSReqGetAccLoginTaskInfoPara
    {
        /// <summary>
        /// The value is ignored, but its byte is still packed and unpacked.
        /// </summary>
        public byte bDummyData;	/* 不起任何作用，随便填 */

        public static readonly UInt32 BASEVERSION = 1;
        /// <summary>
        /// Single version: every cutVer that passes the checks becomes 1.
        /// </summary>
        public static readonly UInt32 CURRVERSION = 1;



        public CSReqGetAccLoginTaskInfoPara()
        {

        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The byte is sent whatever its value, so the packed request is exactly one byte long.
            ret = (TdrError.ErrorType)destBuf.writeUInt8(bDummyData);	/* 不起任何作用，随便填 */
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The byte read here completes the message; nothing else is expected after it.
            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bDummyData);	/* 不起任何作用，随便填 */
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }

    }
    /// <summary>
    /// Login-reward state: a flag, a counted list of per-day amounts, then an index, an award
    /// amount, a running total and a count byte. Every field except the day list has a fixed size.
    /// </summary>
    public class STAccLoginTaskInfo
    {
        /// <summary>
        /// Seven day slots. A bDayNum of 8 or more is rejected with TDR_ERR_REFER_SURPASS_COUNT.
        /// </summary>
        public const int MAX_ACCLOGINDAY = 7;
        public byte bAlreadyTakenAwardToday;	/* 今天是否已经领了奖*/
        public byte bDayNum;
        public UInt32[] DayAwardGold;	/* 每一天能领取的奖励*/
        public byte bCurAwardIdx;	/* 当前应该领几天的奖励*/
        public UInt32 dwAwardGold;	/* 应该领的金票奖励*/
        public UInt32 dwCurTotalGold;	/* 目前从累计登陆中领到的总共金票*/
        public byte bQQVipGlodAward;	/* 代表当前能领的QQ会员礼包数目*/

        /// <summary>
        /// BASEVERSION equals CURRVERSION at 301, so only 301 is usable. cutVer 0 or anything above
        /// 301 becomes 301, while 1 to 300 returns TDR_ERR_CUTVER_TOO_SMALL before any byte is
        /// written.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 301;
        public static readonly UInt32 CURRVERSION = 301;



        public STAccLoginTaskInfo()
        {
            // Only the array needs allocating; the other fields start at 0 as C# defaults.
            DayAwardGold = new UInt32[MAX_ACCLOGINDAY];
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt8(bAlreadyTakenAwardToday);	/* 今天是否已经领了奖*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The day count is written before it is checked, as in the other counted lists.
            ret = (TdrError.ErrorType)destBuf.writeUInt8(bDayNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (MAX_ACCLOGINDAY < bDayNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only the first bDayNum amounts are written. For example, bDayNum 3 writes
            // DayAwardGold[0] to [2] and leaves entries 3 to 6 off the wire.
            for (int i0 = 0; i0 < bDayNum; ++i0)
            {
                ret = (TdrError.ErrorType)destBuf.writeUInt32(DayAwardGold[i0]);	/* 每一天能领取的奖励*/
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The fields after the day list sit at an offset that depends on bDayNum, so they can
            // only be packed and unpacked after the list.
            ret = (TdrError.ErrorType)destBuf.writeUInt8(bCurAwardIdx);	/* 当前应该领几天的奖励*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt32(dwAwardGold);	/* 应该领的金票奖励*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt32(dwCurTotalGold);	/* 目前从累计登陆中领到的总共金票*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt8(bQQVipGlodAward);	/* 代表当前能领的QQ会员礼包数目*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bAlreadyTakenAwardToday);	/* 今天是否已经领了奖*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bDayNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Checked before the loop so a count from the buffer cannot index past the
            // seven-element array.
            if (MAX_ACCLOGINDAY < bDayNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i0 = 0; i0 < bDayNum; ++i0)
            {
                // Reading by ref fills the existing array element in place. Entries at bDayNum and
                // above keep earlier values.
                ret = (TdrError.ErrorType)srcBuf.readUInt32(ref DayAwardGold[i0]);	/* 每一天能领取的奖励*/
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // bCurAwardIdx is read as a plain byte. Nothing here checks it against bDayNum or the
            // array size.
            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bCurAwardIdx);	/* 当前应该领几天的奖励*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt32(ref dwAwardGold);	/* 应该领的金票奖励*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt32(ref dwCurTotalGold);	/* 目前从累计登陆中领到的总共金票*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bQQVipGlodAward);	/* 代表当前能领的QQ会员礼包数目*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }

    }
    /// <summary>
    /// Field for field, the same byte layout as STAccLoginTaskInfo; only the accepted version
    /// differs.
    /// </summary>
    public class AccLoginTaskInfo
    {
        public const int MAX_ACCLOGINDAY = 7;
        public byte bAlreadyTakenAwardToday;	/* 今天是否已经领了奖*/
        public byte bDayNum;
        public UInt32[] DayAwardGold;	/* 每一天能领取的奖励*/
        public byte bCurAwardIdx;	/* 当前应该领几天的奖励*/
        public UInt32 dwAwardGold;	/* 应该领的金票奖励*/
        public UInt32 dwCurTotalGold;	/* 目前从累计登陆中领到的总共金票*/
        public byte bQQVipGlodAward;	/* 代表当前能领的QQ会员礼包数目*/

        /// <summary>
        /// Only 312 passes the checks: cutVer 0 or anything above 312 becomes 312, and 1 to 311
        /// fails with TDR_ERR_CUTVER_TOO_SMALL. So the 301 that STAccLoginTaskInfo accepts is
        /// rejected here.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 312;
        public static readonly UInt32 CURRVERSION = 312;



        public AccLoginTaskInfo()
        {
            // Sized to MAX_ACCLOGINDAY so any count that passes the range check can be indexed.
            DayAwardGold = new UInt32[MAX_ACCLOGINDAY];
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt8(bAlreadyTakenAwardToday);	/* 今天是否已经领了奖*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt8(bDayNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // A count of 8 to 255 fails here with its byte already written.
            if (MAX_ACCLOGINDAY < bDayNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Writes exactly bDayNum UInt32 values; a count of 0 writes none and goes straight to
            // bCurAwardIdx.
            for (int i0 = 0; i0 < bDayNum; ++i0)
            {
                ret = (TdrError.ErrorType)destBuf.writeUInt32(DayAwardGold[i0]);	/* 每一天能领取的奖励*/
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The fixed fields follow the variable-length day list, so their position depends on
            // bDayNum.
            ret = (TdrError.ErrorType)destBuf.writeUInt8(bCurAwardIdx);	/* 当前应该领几天的奖励*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt32(dwAwardGold);	/* 应该领的金票奖励*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt32(dwCurTotalGold);	/* 目前从累计登陆中领到的总共金票*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)destBuf.writeUInt8(bQQVipGlodAward);	/* 代表当前能领的QQ会员礼包数目*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bAlreadyTakenAwardToday);	/* 今天是否已经领了奖*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bDayNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Guards the read loop against day counts above 7 taken from the buffer.
            if (MAX_ACCLOGINDAY < bDayNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Entries past bDayNum are left as they were and are not cleared.
            for (int i0 = 0; i0 < bDayNum; ++i0)
            {
                ret = (TdrError.ErrorType)srcBuf.readUInt32(ref DayAwardGold[i0]);	/* 每一天能领取的奖励*/
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bCurAwardIdx);	/* 当前应该领几天的奖励*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt32(ref dwAwardGold);	/* 应该领的金票奖励*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = (TdrError.ErrorType)srcBuf.readUInt32(ref dwCurTotalGold);	/* 目前从累计登陆中领到的总共金票*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Last field of the layout. If this read fails, every earlier field already holds its
            // new value.
            ret = (TdrError.ErrorType)srcBuf.readUInt8(ref bQQVipGlodAward);	/* 代表当前能领的QQ会员礼包数目*/
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



            return ret;
        }

    }
};
