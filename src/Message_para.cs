/*
 * Defines request and reply message bodies for buying and using emergency gas, claiming
 * invite-friend awards, and listing, joining and taking awards from matches, each serialized
 * through TDR write and read buffers. Every class has the same shape. pack first clamps the
 * requested cut version to the range BASEVERSION to CURRVERSION, then writes the fields in
 * declaration order. unpack reads them back in that same order, so any change to one method must
 * be mirrored in the other or every later field is misread. Nested structures receive the clamped
 * cut version. Any non-success code from a write, read or nested call is returned at once.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary> 购买应急用汽评解参数 </summary>
public class CSResBuyEmergencyGasPara
{
    /// <summary>
    /// Packed and unpacked before every other field. The constructor allocates it, so pack and
    /// unpack can call into it without checking for null.
    /// </summary>
    public PromptInfo stResultInfo;
    /// <summary> 支付类型 </summary>
    public Byte bPayType;
    /// <summary> 当前应急用汽数量 </summary>
    public uint dwCurGas;
    /// <summary> 消费金额 </summary>
    public uint dwConsumedMoney;
    /// <summary> 当前拥有金额 </summary>
    public uint dwCurMoney;
    /// <summary> 下一次购买奖杯评解的价格 </summary>
    public uint dwNextBuyTrophyPrice;
    /// <summary>
    /// Only the nested prompt needs allocating here; the numeric fields start at zero by default.
    /// </summary>
    public CSResBuyEmergencyGasPara ()
    {
        stResultInfo = new PromptInfo();
    }
    /// <summary>
    /// Both bounds are 1, so clamping turns any cut version, including 0 or 5, into 1, and the
    /// BASEVERSION check can never fail for this type.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Returns success without touching any field. Initial values come from the constructor and the
    /// field defaults.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    /// <summary>
    /// Writes stResultInfo, then bPayType as one byte, then the gas and three money values as
    /// 32-bit integers. On the first failing step it returns that code, and later fields are not
    /// written.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // A cut version of 0 selects the newest layout, and a value newer than this type knows is
        // lowered to CURRVERSION. For example, a cut version of 5 becomes 1 here.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        // The cut version is compared only after clamping, so only a nonzero value below
        // BASEVERSION ends up here, and nothing is written to the buffer.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The nested prompt gets the clamped cutVer, not the value the caller passed in.
        iRet = stResultInfo.pack(ref destBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = destBuf.writeUInt8( bPayType );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32( dwCurGas );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32( dwConsumedMoney );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32( dwCurMoney );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32( dwNextBuyTrophyPrice );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
    
    /// <summary>
    /// Reads the fields in exactly the order pack writes them. If a read fails it returns
    /// immediately, and the fields after the failure keep the values they held before the call.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = stResultInfo.unpack(ref srcBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = srcBuf.readUInt8(ref bPayType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwCurGas);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwConsumedMoney);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwCurMoney);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwNextBuyTrophyPrice);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
}

/// <summary> 请求邀请朋友领取奖金 </summary>
public class CSReqInviteFriendsAwardPara
{
    /// <summary> 玩家当前里程 </summary>
    public uint dwCurMilage;
    /// <summary> 玩家当前积分 </summary>
    public uint dwCurScore;
    /// <summary>
    /// Written as an unsigned 16-bit value after the two 32-bit fields, mileage and score.
    /// </summary>
    public ushort wSequence;
    public CSReqInviteFriendsAwardPara ()
    {
    }
    /// <summary>
    /// Both bounds are 698, so only one layout exists. A cut version of 0, or anything above 698,
    /// becomes 698, while any value from 1 to 697 is rejected with TDR_ERR_CUTVER_TOO_SMALL.
    /// </summary>
    public static readonly uint BASEVERSION = 698;
    public static readonly uint CURRVERSION = 698;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        // For example, cutVer 1 arrives here, because it is neither 0 nor above 698 and so is not
        // raised by the clamp.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The wire order is mileage, score, sequence. unpack must read them in the same order.
        iRet = destBuf.writeUInt32( dwCurMilage );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32( dwCurScore );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt16( wSequence );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
    
    /// <summary>
    /// Uses the same 698-only version rule as pack, so a buffer written at another version cannot
    /// be read through this type.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Fills the fields in place. If an error stops the read partway through, the fields read
        // so far have already been overwritten.
        iRet = srcBuf.readUInt32(ref dwCurMilage);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwCurScore);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt16(ref wSequence);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
}

/// <summary> 领取邀请朋友奖金返回 </summary>
public class CSResInviteFriendsAwardPara
{
    /// <summary>
    /// The reply's outcome, serialized ahead of the gas count and the remaining invite count.
    /// </summary>
    public PromptInfo stResultInfo;
    /// <summary> 当前应急用气数量 </summary>
    public uint dwCurGas;
    /// <summary> 剩余发送邀请短信次数 </summary>
    public uint dwRemainInviteNum;
    public CSResInviteFriendsAwardPara ()
    {
        stResultInfo = new PromptInfo();
    }
    /// <summary>
    /// Only cut version 698, or 0, which clamps to it, gets past the checks below.
    /// </summary>
    public static readonly uint BASEVERSION = 698;
    public static readonly uint CURRVERSION = 698;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The prompt goes first. The two 32-bit counters follow only if the prompt packs
        // successfully.
        iRet = stResultInfo.pack(ref destBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = destBuf.writeUInt32( dwCurGas );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32( dwRemainInviteNum );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // A failure inside the prompt leaves dwCurGas and dwRemainInviteNum unchanged from their
        // previous values.
        iRet = stResultInfo.unpack(ref srcBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = srcBuf.readUInt32(ref dwCurGas);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwRemainInviteNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
}

/// <summary> 请求邀请朋友领取奖金返奖 </summary>
public class CSReqInviteFriendsAwardDescPara
{
    /// <summary>
    /// The first field on the wire, written as 16 bits, followed by a single byte.
    /// </summary>
    public ushort wSequence;
    /// <summary>
    /// Stored in one unsigned byte, so the count it carries is limited to 0 to 255.
    /// </summary>
    public Byte bReduceTipsNum;
    public CSReqInviteFriendsAwardDescPara ()
    {
    }
    /// <summary>
    /// Bounded to version 698 in the same way as the other invite messages, so a cut version from 1
    /// to 697 fails.
    /// </summary>
    public static readonly uint BASEVERSION = 698;
    public static readonly uint CURRVERSION = 698;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Sequence before tip count. Swapping these two writes would make unpack read the
        // sequence's bytes as the count.
        iRet = destBuf.writeUInt16( wSequence );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt8( bReduceTipsNum );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Reads the 16-bit sequence, then the one-byte count, stopping at the first failing read.
        iRet = srcBuf.readUInt16(ref wSequence);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt8(ref bReduceTipsNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
}

/// <summary> 领取邀请朋友奖金返奖 </summary>
public class CSResInviteFriendsAwardDescPara
{
    /// <summary>
    /// Allocated by the constructor and always serialized first, ahead of the two remaining-count
    /// fields.
    /// </summary>
    public PromptInfo stResultInfo;
    /// <summary> 剩余邀请次数 </summary>
    public uint dwRemainInviteNum;
    /// <summary> 剩余提示次数 </summary>
    public uint dwRemainDescNum;
    public CSResInviteFriendsAwardDescPara ()
    {
        stResultInfo = new PromptInfo();
    }
    /// <summary>
    /// Only version 698 is accepted. Cut version 0 and any larger value both clamp to 698.
    /// </summary>
    public static readonly uint BASEVERSION = 698;
    public static readonly uint CURRVERSION = 698;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The cut version clamped above is passed into the nested prompt, so the prompt and this
        // body are serialized at the same version.
        iRet = stResultInfo.pack(ref destBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = destBuf.writeUInt32( dwRemainInviteNum );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32( dwRemainDescNum );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Mirrors pack: prompt, remaining invites, then remaining tips. An error at any step
        // returns before the later fields are read.
        iRet = stResultInfo.unpack(ref srcBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = srcBuf.readUInt32(ref dwRemainInviteNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwRemainDescNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
}

/// <summary> 使用应急用气评解参数 </summary>
public class CSReqUseEmergencyGasPara
{
    /// <summary> 玩家当前里程 </summary>
    public uint dwCurMilage;
    /// <summary> 玩家当前积分 </summary>
    public uint dwCurScore;
    /// <summary>
    /// Versioned field: it appears on the wire only when the cut version is at least
    /// VERSION_wSequence.
    /// </summary>
    public ushort wSequence;
    public CSReqUseEmergencyGasPara ()
    {
    }
    /// <summary>
    /// Accepts cut versions 1 through 13. Everything above 13, or 0, is treated as 13.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 13;
    /// <summary>
    /// The version from which wSequence is serialized. Layouts 1 to 12 carry only mileage and
    /// score.
    /// </summary>
    public static readonly uint VERSION_wSequence = 13;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    /// <summary>
    /// Produces one of two layouts depending on the clamped cut version: two 32-bit fields, or
    /// those plus a 16-bit sequence.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = destBuf.writeUInt32( dwCurMilage );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32( dwCurScore );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        // For example, cutVer 12 writes only mileage and score. cutVer 13, or 0 clamped to 13,
        // also appends wSequence.
        if (VERSION_wSequence <= cutVer)
        {
            iRet = destBuf.writeUInt16( wSequence );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
                

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = srcBuf.readUInt32(ref dwCurMilage);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwCurScore);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        // The same threshold as in pack. The reader must use the writer's cut version, or the
        // trailing sequence bytes are misread or missed.
        if (VERSION_wSequence <= cutVer)
        {
            iRet = srcBuf.readUInt16(ref wSequence);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
        else
        {
            // Older layouts carry no sequence, so it is set to 0 rather than keeping a value from
            // an earlier unpack into the same object.
            wSequence = 0;
        }
            

        return iRet;
    }
}

/// <summary> 使用应急用气评解结果参数 </summary>
public class CSResUseEmergencyGasPara
{
    /// <summary>
    /// Serialized before the gas count. The constructor allocates it so the nested calls have an
    /// object to work on.
    /// </summary>
    public PromptInfo stResultInfo;
    /// <summary> 当前应急用气数量 </summary>
    public uint dwCurGas;
    public CSResUseEmergencyGasPara ()
    {
        stResultInfo = new PromptInfo();
    }
    /// <summary>
    /// Single layout at version 1. Every cut version clamps to 1, so the BASEVERSION check never
    /// rejects.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The prompt is packed first, then the gas count as a 32-bit value. The first failure code
        // is returned.
        iRet = stResultInfo.pack(ref destBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = destBuf.writeUInt32( dwCurGas );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Mirrors pack's order. If the prompt fails, dwCurGas is not read.
        iRet = stResultInfo.unpack(ref srcBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = srcBuf.readUInt32(ref dwCurGas);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
}

/// <summary> 请求获取已开放的赛事信息 </summary>
public class CSReqGetMatchInfoPara
{
    /// <summary>
    /// The body's only field, one byte written and read back unchanged.
    /// </summary>
    public Byte bDummy;
    public CSReqGetMatchInfoPara ()
    {
    }
    /// <summary>
    /// Only cut version 24 is accepted. Values 1 to 23 are rejected, and 0 or values above 24
    /// become 24.
    /// </summary>
    public static readonly uint BASEVERSION = 24;
    public static readonly uint CURRVERSION = 24;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Even with a single field, the write result is checked and returned like the multi-field
        // messages.
        iRet = destBuf.writeUInt8( bDummy );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = srcBuf.readUInt8(ref bDummy);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
}

/// <summary> 返回赛事详情列表 </summary>
public class CSResGetMatchInfoPara
{
    public PromptInfo stResultInfo;
    /// <summary>
    /// The number of valid entries in astMatchDetailInfo. pack and unpack reject any value above
    /// 16.
    /// </summary>
    public Byte bMatchNum;
    /// <summary>
    /// A fixed 16-slot array. Only the first bMatchNum entries are serialized.
    /// </summary>
    public MatchDetailInfo[] astMatchDetailInfo;
    public CSResGetMatchInfoPara ()
    {
        stResultInfo = new PromptInfo();
        // Every slot is filled with a new object, so unpack can read into any of the first
        // bMatchNum entries without allocating.
        astMatchDetailInfo = new MatchDetailInfo[16];
        
        for(int i=0;i< 16;++i)
        {
            astMatchDetailInfo[i] = new MatchDetailInfo();
        }
    }
    public static readonly uint BASEVERSION = 24;
    /// <summary>
    /// Accepts cut versions 24 to 695. The clamped value is passed to each MatchDetailInfo's own
    /// pack and unpack.
    /// </summary>
    public static readonly uint CURRVERSION = 695;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = stResultInfo.pack(ref destBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = destBuf.writeUInt8( bMatchNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        // A count above 16 would run past the array, so the error is returned before any entry is
        // packed.
        if (16 < bMatchNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // For example, bMatchNum 3 packs entries 0, 1 and 2 in order. The other 13 slots are
        // ignored.
        for (int j=0; j<(int)bMatchNum; ++j)
        {
            iRet = astMatchDetailInfo[j].pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
                

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = stResultInfo.unpack(ref srcBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        // The count is read before the entries. It decides how many MatchDetailInfo records follow
        // in the buffer.
        iRet = srcBuf.readUInt8(ref bMatchNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        // A count such as 20 stops here with TDR_ERR_REFER_SURPASS_COUNT instead of indexing past
        // the 16 slots.
        if (16 < bMatchNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Reads into the objects the constructor allocated. Slots at or beyond bMatchNum keep
        // whatever they held before.
        for (int i=0; i<(int)bMatchNum; ++i)
        {
            iRet = astMatchDetailInfo[i].unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
                

        return iRet;
    }
}

/// <summary> 请求参加赛事 </summary>
public class CSReqJoinMatchPara
{
    /// <summary> 赛事ID </summary>
    public uint dwMatchID;
    public CSReqJoinMatchPara ()
    {
    }
    /// <summary>
    /// Only version 26 is accepted. A cut version from 1 to 25 returns TDR_ERR_CUTVER_TOO_SMALL.
    /// </summary>
    public static readonly uint BASEVERSION = 26;
    public static readonly uint CURRVERSION = 26;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The match ID is the only value written, as an unsigned 32-bit integer.
        iRet = destBuf.writeUInt32( dwMatchID );
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = srcBuf.readUInt32(ref dwMatchID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    

        return iRet;
    }
}

/// <summary> 返回参加赛事结果 </summary>
public class CSResJoinMatchPara
{
    /// <summary>
    /// Serialized first. The per-field comment ties bHasMatchInfo to this prompt's return code, but
    /// the serializer itself only looks at the flag byte.
    /// </summary>
    public PromptInfo stResultInfo;
    /// <summary> 是否有赛事信息，当 iRetCode==PROMPTINFO_SUCCESS 为 1 </summary>
    public Byte bHasMatchInfo;
    /// <summary> 赛事详情 </summary>
    public MatchDetailInfo stMatchDetailInfo;
    /// <summary> 支出汽币花费详情 </summary>
    public MoneyUseInfoArray stMoneyUseInfoArray;
    /// <summary>
    /// Allocates all three nested objects, so pack and unpack can call into them whether or not
    /// they end up on the wire.
    /// </summary>
    public CSResJoinMatchPara ()
    {
        stResultInfo = new PromptInfo();
        stMatchDetailInfo = new MatchDetailInfo();
        stMoneyUseInfoArray = new MoneyUseInfoArray();
    }
    public static readonly uint BASEVERSION = 26;
    /// <summary>
    /// Accepts cut versions 26 to 695. Which optional parts appear depends on the flag byte and on
    /// VERSION_stMoneyUseInfoArray.
    /// </summary>
    public static readonly uint CURRVERSION = 695;
    /// <summary>
    /// stMoneyUseInfoArray is on the wire only from cut version 27. Version 26, the lowest
    /// accepted, omits it.
    /// </summary>
    public static readonly uint VERSION_stMoneyUseInfoArray = 27;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = stResultInfo.pack(ref destBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = destBuf.writeUInt8( bHasMatchInfo);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        // Only the exact value 1 puts the match details on the wire. A flag of 0, or any other
        // byte such as 2, skips them, and unpack applies the same test to the byte it reads.
        if (1 == bHasMatchInfo)
        {
            iRet = stMatchDetailInfo.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
                

        // For example, cutVer 26 ends the message after the optional match details, while cutVer
        // 27 or above, or 0 clamped to 695, also writes the money usage array.
        if (VERSION_stMoneyUseInfoArray <= cutVer)
        {
            iRet = stMoneyUseInfoArray.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
                

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        iRet = stResultInfo.unpack(ref srcBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            
        iRet = srcBuf.readUInt8(ref bHasMatchInfo);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    
        // When the flag read is not 1, stMatchDetailInfo is not touched and may still hold data
        // from a previous unpack into this object.
        if (1 == bHasMatchInfo)
        {
            iRet = stMatchDetailInfo.unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
                

        // The reader must use the writer's cut version. Otherwise it reads or skips the money
        // array when the buffer does the opposite.
        if (VERSION_stMoneyUseInfoArray <= cutVer)
        {
            iRet = stMoneyUseInfoArray.unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
        else
        {
            // For cut version 26 the array is absent from the buffer, so construct() is called on
            // it instead of reading. Its error code is returned like a failed read.
            iRet = stMoneyUseInfoArray.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
                    
        }
                

        return iRet;
    }
}

/// <summary> 请求领取赛事奖励 </summary>
public class CSReqTakeMatchAwardPara
{
    /// <summary>
    /// The request's only content. Packing and unpacking are delegated entirely to DataVersion.
    /// </summary>
    public DataVersion stMailVersion;
    public CSReqTakeMatchAwardPara ()
    {
        stMailVersion = new DataVersion();
    }
    /// <summary>
    /// Fixed at version 26. The clamped value is passed on to the nested DataVersion.
    /// </summary>
    public static readonly uint BASEVERSION = 26;
    public static readonly uint CURRVERSION = 26;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Nothing else is written, so the buffer holds exactly what DataVersion's pack produces.
        iRet = stMailVersion.pack(ref destBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            

        return iRet;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The result of the nested unpack is returned unchanged, whether it succeeds or fails.
        iRet = stMailVersion.unpack(ref srcBuf,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
            

        return iRet;
    }
}

}
