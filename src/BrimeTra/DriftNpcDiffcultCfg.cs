/*
 * Holds one record of three integer and eleven float fields and converts it between those public
 * fields and the tsf4g TDR binary and text forms. Both pack overloads write the fourteen fields in
 * declaration order, and unpack and load read them back in that same order, so the field sequence
 * is the binary layout all of them must share. The byte-array overloads check the caller's array,
 * wrap it in a TdrWriteBuf or TdrReadBuf, and hand off to the buffer overloads. Those overloads
 * clamp cutVer first and then stop at the first library call that reports an error. visualize
 * renders each field as a labelled line, and getSizeInfo reports that no size information is set.
 */
using tsf4g_tdr_csharp;

namespace BrimeTra
{
/// <summary>
/// Keeps no state besides its public fields, so each call works only on those fields and on the
/// buffer passed in; instances can be reused by calling unpack or load again.
/// </summary>
public class DriftNpcDiffcultCfg : tsf4g_csharp_interface
{
    /// <summary>
    /// Declaration order matters: pack writes these fields and unpack and load read them in exactly
    /// this sequence, with ints going through writeInt32/readInt32 and floats through
    /// writeFloat/readFloat. Inserting, removing, reordering or retyping a field changes the binary
    /// layout.
    /// </summary>
    public int iConfigID;
    public float fSlowSpeedRatio;
    public float fHighSpeedRatio;
    public int iFollowDeltaRoad;
    public float fImpactAvoidDist;
    public float fImpactAvoidRatio;
    public int iNo2DeltaRoad;
    public float fPerfectNo2LeftTime;
    public float fPerfectNo2RightTime;
    public float fDriftInnerOffset;
    public float fDriftOffsetSpeed;
    public float fDriftOffsetSpeedLerpTime;
    public float fDriftDistanceOffset;
    public float fDriftCheat;

    /// <summary>
    /// BASEVERSION and CURRVERSION bound the accepted cutVer. Both are 1, and no field is gated by
    /// version, so every field is always written and read.
    /// </summary>
    public static readonly uint BASEVERSION = (uint)(1);
    public static readonly uint CURRVERSION = (uint)(1);
    //DriftNpcDiffcultCfg类的构造函数;
    public DriftNpcDiffcultCfg()
    {
    }
    //DriftNpcDiffcultCfg类的初始化函数;
    public TdrError.ErrorType construct()
    {
        // Does nothing but report success; fields keep the runtime defaults, 0 for int and 0.0 for
        // float, until unpack or load fills them.
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    //DriftNpcDiffcultCfg类的序列化函数;
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // A null or empty array, or a size larger than the array, is rejected before any write.
        // For example, a 16-element array with size 32 returns TDR_ERR_INVALID_BUFFER_PARAMETER
        // and leaves buffer and usedSize untouched.
        if ((buffer == null) || (0 == buffer.GetLength(0)) || (buffer.GetLength(0) < size))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        // The wrapper is built over the caller's array and size, and the buffer overload below
        // does all the writing.
        TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

        // buffer and usedSize are assigned only on success, so after a failed pack the caller's
        // usedSize still holds whatever it held before the call.
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }

    //DriftNpcDiffcultCfg类的序列化函数;
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // Normalizes the requested version: 0 stands for the current version, and anything above
        // CURRVERSION is lowered to it. With CURRVERSION at 1, cutVer 0 and cutVer 7 both become
        // 1.
        if ((0 == cutVer) || (cutVer > CURRVERSION))
        {
            cutVer = CURRVERSION;
        }

        // After clamping, a cutVer below BASEVERSION is refused with TDR_ERR_CUTVER_TOO_SMALL
        // before anything is written.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Each write is checked at once and the first failing error code is returned as is; the
        // fields after it are not written.
        iRet = destBuf.writeInt32(iConfigID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fSlowSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fHighSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Integer fields sit between floats in the layout, so the reader must call readInt32 at
        // exactly this position, not readFloat.
        iRet = destBuf.writeInt32(iFollowDeltaRoad);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fImpactAvoidDist);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fImpactAvoidRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(iNo2DeltaRoad);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fPerfectNo2LeftTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fPerfectNo2RightTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fDriftInnerOffset);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fDriftOffsetSpeed);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fDriftOffsetSpeedLerpTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(fDriftDistanceOffset);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Last field of the layout; a new field needs a write appended here and matching reads at
        // the same position in both unpack and load.
        iRet = destBuf.writeFloat(fDriftCheat);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    //DriftNpcDiffcultCfg类的反序列化函数;
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // Same parameter checks as pack; a null, empty or too-short array returns before usedSize
        // is assigned.
        if ((buffer == null) || (0 == buffer.GetLength(0)) || (buffer.GetLength(0) < size))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
        // Unlike pack, usedSize is assigned whether or not the inner unpack succeeded, so callers
        // must check the returned error before relying on it.
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }


    //DriftNpcDiffcultCfg类的反序列化函数;
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // Same clamping as in pack, so a cutVer accepted by one is accepted by the other.
        if ((0 == cutVer) || (cutVer > CURRVERSION))
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Reads mirror the writes in pack one for one. A failed read returns at once with the
        // later fields still at their previous values while earlier ones already hold new data, so
        // a failed unpack can leave the object mixed.
        iRet = srcBuf.readInt32(ref iConfigID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fSlowSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fHighSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iFollowDeltaRoad);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fImpactAvoidDist);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fImpactAvoidRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNo2DeltaRoad);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fPerfectNo2LeftTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fPerfectNo2RightTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftInnerOffset);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftOffsetSpeed);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftOffsetSpeedLerpTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftDistanceOffset);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Final read; the order here, in load and in pack must stay identical.
        iRet = srcBuf.readFloat(ref fDriftCheat);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    //DriftNpcDiffcultCfg反序列化函数;
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // Same wrapper as the unpack byte-array overload, including assigning usedSize on failure,
        // but it routes to load.
        if ((buffer == null) || (0 == buffer.GetLength(0)) || (buffer.GetLength(0) < size))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }



    //DriftNpcDiffcultCfg反序列化函数;
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Called on srcBuf before any read; it is the only step that sets load apart from unpack.
        // All the reads that follow are identical, so any field change must be made in both
        // methods.
        srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if ((0 == cutVer) || (cutVer > CURRVERSION))
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Same read sequence and early-return handling as unpack, field for field.
        iRet = srcBuf.readInt32(ref iConfigID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fSlowSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fHighSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iFollowDeltaRoad);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fImpactAvoidDist);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fImpactAvoidRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNo2DeltaRoad);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fPerfectNo2LeftTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fPerfectNo2RightTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftInnerOffset);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftOffsetSpeed);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftOffsetSpeedLerpTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftDistanceOffset);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref fDriftCheat);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    //DriftNpcDiffcultCfg类的打印函数;
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        // A fresh TdrVisualBuf collects the text, and its contents are assigned to buffer even
        // when a field fails to print, so the string may hold only the leading fields.
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iRet;
    }

    //DriftNpcDiffcultCfg类的打印函数;
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // Each field prints under its bracketed name. "{0:d}" renders integers in decimal and
        // "{0:g}" renders floats in general form, so iConfigID 12 shows as 12 and fSlowSpeedRatio
        // 0.5 shows as 0.5.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iConfigID]", "{0:d}", iConfigID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fSlowSpeedRatio]", "{0:g}", fSlowSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fHighSpeedRatio]", "{0:g}", fHighSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFollowDeltaRoad]", "{0:d}", iFollowDeltaRoad);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fImpactAvoidDist]", "{0:g}", fImpactAvoidDist);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fImpactAvoidRatio]", "{0:g}", fImpactAvoidRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNo2DeltaRoad]", "{0:d}", iNo2DeltaRoad);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPerfectNo2LeftTime]", "{0:g}", fPerfectNo2LeftTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPerfectNo2RightTime]", "{0:g}", fPerfectNo2RightTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDriftInnerOffset]", "{0:g}", fDriftInnerOffset);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDriftOffsetSpeed]", "{0:g}", fDriftOffsetSpeed);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDriftOffsetSpeedLerpTime]", "{0:g}", fDriftOffsetSpeedLerpTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDriftDistanceOffset]", "{0:g}", fDriftDistanceOffset);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Printing stops at the first failure, so an error partway through leaves the later fields
        // out of the text.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDriftCheat]", "{0:g}", fDriftCheat);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    //对指定缓冲区包含类型信息的sizeinfo字段计算得到存储长度的方法
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        // An empty array or a size beyond the array length returns
        // TDR_ERR_INVALID_BUFFER_PARAMETER; any other input goes to the overload below, whose
        // answer is passed back unchanged.
        if ((0 == buffer.GetLength(0)) || (buffer.GetLength(0) < size))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;
    }

    //获取类型信息的sizeinfo的方法
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // No size field is defined for this type, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
        // without reading srcBuf and leaves sizeInfo as the caller set it.
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
}
}
