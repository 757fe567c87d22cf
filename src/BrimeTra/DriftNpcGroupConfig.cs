/*
 * Holds one record of six integers, an ID field followed by five numbered ID fields, and converts
 * it between those fields and the tsf4g TDR binary and text forms. pack writes the six values in
 * declaration order, and unpack and load read them back in the same order, so that order is the
 * binary layout. The byte-array overloads validate the array, wrap it and call the buffer
 * overloads, which clamp cutVer and stop at the first failing read or write.
 */
using tsf4g_tdr_csharp;

namespace BrimeTra
{
public class DriftNpcGroupConfig : tsf4g_csharp_interface
{
    /// <summary>
    /// The six fields form the layout in declaration order, each as one writeInt32/readInt32. The
    /// numbered fields are separate members rather than an array, so their count is fixed at five,
    /// and adding one means a new field plus a matching write, two reads and a print line.
    /// </summary>
    public int iGroupID;
    public int iNpcID_0;
    public int iNpcID_1;
    public int iNpcID_2;
    public int iNpcID_3;
    public int iNpcID_4;

    /// <summary>
    /// Both constants are 1 and no field depends on version, so every accepted call handles all six
    /// fields.
    /// </summary>
    public static readonly uint BASEVERSION = (uint)(1);
    public static readonly uint CURRVERSION = (uint)(1);
    //DriftNpcGroupConfig类的构造函数;
    public DriftNpcGroupConfig()
    {
    }
    //DriftNpcGroupConfig类的初始化函数;
    public TdrError.ErrorType construct()
    {
        // Only reports success; all six fields stay 0 until unpack or load sets them.
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    //DriftNpcGroupConfig类的序列化函数;
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // A null or empty array, or a size greater than its length, fails before anything is
        // written.
        if ((buffer == null) || (0 == buffer.GetLength(0)) || (buffer.GetLength(0) < size))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            // Assigned only on success, so a failed pack leaves the caller's buffer reference and
            // usedSize as they were.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }

    //DriftNpcGroupConfig类的序列化函数;
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // cutVer 0 or anything above CURRVERSION becomes CURRVERSION; for example, 3 becomes 1.
        if ((0 == cutVer) || (cutVer > CURRVERSION))
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The first failing write ends packing and its error is returned; the remaining IDs are
        // not written.
        iRet = destBuf.writeInt32(iGroupID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(iNpcID_0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(iNpcID_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(iNpcID_2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(iNpcID_3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(iNpcID_4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    //DriftNpcGroupConfig类的反序列化函数;
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if ((buffer == null) || (0 == buffer.GetLength(0)) || (buffer.GetLength(0) < size))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
        // usedSize is set even when the inner unpack fails, so check the returned error first.
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }


    //DriftNpcGroupConfig类的反序列化函数;
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if ((0 == cutVer) || (cutVer > CURRVERSION))
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Reads follow pack's write order exactly. On a failed read, earlier fields already hold
        // new values and later ones keep their old values.
        iRet = srcBuf.readInt32(ref iGroupID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    //DriftNpcGroupConfig反序列化函数;
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if ((buffer == null) || (0 == buffer.GetLength(0)) || (buffer.GetLength(0) < size))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }



    //DriftNpcGroupConfig反序列化函数;
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // The only difference from unpack; it runs before the first read so that it applies to all
        // six.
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

        iRet = srcBuf.readInt32(ref iGroupID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iNpcID_4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    //DriftNpcGroupConfig类的打印函数;
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        // buffer receives the collected text even when printing stops early.
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iRet;
    }

    //DriftNpcGroupConfig类的打印函数;
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // "{0:d}" prints each ID in decimal under its bracketed name, so iGroupID 40 shows as 40.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGroupID]", "{0:d}", iGroupID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNpcID_0]", "{0:d}", iNpcID_0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNpcID_1]", "{0:d}", iNpcID_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNpcID_2]", "{0:d}", iNpcID_2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNpcID_3]", "{0:d}", iNpcID_3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNpcID_4]", "{0:d}", iNpcID_4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    //对指定缓冲区包含类型信息的sizeinfo字段计算得到存储长度的方法
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        // Same length checks as the other wrappers; a valid buffer goes to the overload below.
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
        // No size field exists for this type, so every call returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
        // and sizeInfo is left unchanged.
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
}
}
