/*
 * Encodes and decodes the fixed-layout bodies of a set of client/server messages (jewel material
 * price lookup and sale, drift car sale and decomposition, and a furnace upgrade request) with the
 * TDR read/write buffers. Each class keeps its data in public fields; pack writes them to a
 * TdrWriteBuf in declaration order and unpack reads them back from a TdrReadBuf in that same
 * order, so the two methods must change together. Both first clamp cutVer: 0 or anything above
 * CURRVERSION becomes CURRVERSION, and anything below BASEVERSION fails with
 * TDR_ERR_CUTVER_TOO_SMALL. Fields added after BASEVERSION are written only when cutVer reaches
 * their VERSION_ constant, and unpack zeroes them otherwise. Arrays go out as a one-byte count
 * followed by that many elements, with the count checked against the array capacity.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
/**
 * 获取所有类型的宝石原料价格表
*/
public class CSReqGetJewelMaterialPriceCfgPara 
{
    /// <summary>
    /// The only payload of this request, written and read as one unsigned 32-bit value with no
    /// version gate.
    /// </summary>
    public uint dwCfgVersion;

    public CSReqGetJewelMaterialPriceCfgPara()
    {
    }

    /// <summary>
    /// BASEVERSION and CURRVERSION are both 191, so after clamping the only usable cutVer is 191:
    /// passing 0 or 500 packs as 191, while passing 190 returns TDR_ERR_CUTVER_TOO_SMALL before
    /// anything is written.
    /// </summary>
    public static readonly uint BASEVERSION = 191;
    public static readonly uint CURRVERSION = 191;

    /// <summary>
    /// Does no initialization and always returns TDR_NO_ERROR, so fields keep their C# defaults or
    /// what the constructor allocated; the same holds for construct in every class below.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Reassigning the parameter means every later step, including nested pack calls, sees the
        // clamped value rather than the caller's.
        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* pack member: dwCfgVersion */
               ret = destBuf.writeUInt32(dwCfgVersion);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }

    /// <summary>
    /// Reads exactly the bytes pack writes, in the same order; a read error returns at once and
    /// leaves dwCfgVersion with whatever readUInt32 left in it.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* unpack member: dwCfgVersion */
              ret = srcBuf.readUInt32(ref dwCfgVersion);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }
}

/**
 * 宝石原料价格
*/
public class CSResGetJewelMaterialPriceCfgPara 
{
    /// <summary>
    /// Packed first and handed the same clamped cutVer, so its layout for that version comes before
    /// the flag byte.
    /// </summary>
    public PromptInfo stResultInfo;
    /// <summary>
    /// Controls whether stJewelMaterialPriceCfg is on the wire; only the value 1 includes it, and
    /// any other value, including 2, omits it.
    /// </summary>
    public byte bNeedUpdate;
    public JewelMaterialPriceCfg stJewelMaterialPriceCfg;

    public CSResGetJewelMaterialPriceCfgPara()
    {
        stResultInfo = new PromptInfo();
        stJewelMaterialPriceCfg = new JewelMaterialPriceCfg();
    }

    public static readonly uint BASEVERSION = 191;
    /// <summary>
    /// CURRVERSION 193 is above BASEVERSION 191, but no field in this class is gated by version, so
    /// a cutVer from 191 to 193 only changes what is passed on to stResultInfo and
    /// stJewelMaterialPriceCfg.
    /// </summary>
    public static readonly uint CURRVERSION = 193;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Example: cutVer 0 becomes 193, cutVer 192 stays 192, and cutVer 190 is rejected on the
        // next line.
        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* pack member: stResultInfo */
                ret = stResultInfo.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* pack member: bNeedUpdate */
               ret = destBuf.writeUInt8(bNeedUpdate);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* pack member: stJewelMaterialPriceCfg */
        if ( 1 == bNeedUpdate )
        {
           ret = stJewelMaterialPriceCfg.pack(ref destBuf, cutVer);
           if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* unpack member: stResultInfo */
                ret = stResultInfo.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* unpack member: bNeedUpdate */
              ret = srcBuf.readUInt8(ref bNeedUpdate);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* unpack member: stJewelMaterialPriceCfg */
        if ( 1 == bNeedUpdate )
        {
            ret = stJewelMaterialPriceCfg.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        return ret;
    }
}

/**
 * 客户端卖出宝石原材料
*/
public class CSReqSellJewelMaterialPara 
{
    /// <summary>
    /// Number of valid entries at the front of astSellJewelInfo; must be at most 10, the array's
    /// capacity.
    /// </summary>
    public byte bJewelNum;
    public JewelInfo[] astSellJewelInfo;
    public byte bMaterialNum;
    public ItemValue[] astItemArray;
    public uint dwTotalPrice;

    public CSReqSellJewelMaterialPara()
    {
        // Every slot is filled with an instance up front so unpack can decode into
        // astSellJewelInfo[i] in place without null checks; slots past bJewelNum keep old or
        // default data.
        astSellJewelInfo = new JewelInfo[10];
        for( int i = 0; i < astSellJewelInfo.Length; i++)
        {
            astSellJewelInfo[i] = new JewelInfo();
        }
        astItemArray = new ItemValue[10];
        for( int i = 0; i < astItemArray.Length; i++)
        {
            astItemArray[i] = new ItemValue();
        }
    }

    public static readonly uint BASEVERSION = 191;
    public static readonly uint CURRVERSION = 191;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* pack member: bJewelNum */
               ret = destBuf.writeUInt8(bJewelNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // The count byte is written before this limit check, so an error return here comes after
        // that byte has already gone into destBuf and no elements follow it.
        if ( 10 < bJewelNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* pack member: astSellJewelInfo */
        for (int i = 0; i < bJewelNum; i++)
        {
           ret = astSellJewelInfo[i].pack(ref destBuf, cutVer);
           if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        /* pack member: bMaterialNum */
               ret = destBuf.writeUInt8(bMaterialNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Same rule for the material list: at most 10 entries, checked after the count byte is
        // written.
        if ( 10 < bMaterialNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* pack member: astItemArray */
        for (int i = 0; i < bMaterialNum; i++)
        {
           ret = astItemArray[i].pack(ref destBuf, cutVer);
           if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        /* pack member: dwTotalPrice */
               ret = destBuf.writeUInt32(dwTotalPrice);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* unpack member: bJewelNum */
              ret = srcBuf.readUInt8(ref bJewelNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Rejecting counts above 10 here keeps the loop below from indexing past the end of the
        // 10-element astSellJewelInfo array, since a byte can hold up to 255.
        if ( 10 < bJewelNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* unpack member: astSellJewelInfo */
        for (int i = 0; i < bJewelNum; i++)
        {
            ret = astSellJewelInfo[i].unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        /* unpack member: bMaterialNum */
              ret = srcBuf.readUInt8(ref bMaterialNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Same guard for astItemArray; earlier fields, including the jewel entries, are already
        // overwritten when this fails.
        if ( 10 < bMaterialNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* unpack member: astItemArray */
        for (int i = 0; i < bMaterialNum; i++)
        {
            ret = astItemArray[i].unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        /* unpack member: dwTotalPrice */
              ret = srcBuf.readUInt32(ref dwTotalPrice);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }
}

/**
 * 客户端卖宝石原料的返回
*/
public class CSResSellJewelMaterialPara 
{
    public PromptInfo stResultInfo;
    /// <summary>
    /// Unsigned 32-bit value placed between stResultInfo and the first count byte.
    /// </summary>
    public uint dwCurGold;
    /// <summary>
    /// Number of valid entries in astSelledJewelInfo, limited to its capacity of 10.
    /// </summary>
    public byte bSelledNum;
    public JewelInfo[] astSelledJewelInfo;
    public byte bSelledMaterialNum;
    public ItemValue[] astItemArray;

    public CSResSellJewelMaterialPara()
    {
        stResultInfo = new PromptInfo();
        // Both arrays are sized 10 to match the limits checked in pack and unpack; changing one
        // size means changing those constants too.
        astSelledJewelInfo = new JewelInfo[10];
        for( int i = 0; i < astSelledJewelInfo.Length; i++)
        {
            astSelledJewelInfo[i] = new JewelInfo();
        }
        astItemArray = new ItemValue[10];
        for( int i = 0; i < astItemArray.Length; i++)
        {
            astItemArray[i] = new ItemValue();
        }
    }

    public static readonly uint BASEVERSION = 191;
    public static readonly uint CURRVERSION = 191;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* pack member: stResultInfo */
                ret = stResultInfo.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* pack member: dwCurGold */
               ret = destBuf.writeUInt32(dwCurGold);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* pack member: bSelledNum */
               ret = destBuf.writeUInt8(bSelledNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // As in the request, the count byte is written before the limit test.
        if ( 10 < bSelledNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* pack member: astSelledJewelInfo */
        for (int i = 0; i < bSelledNum; i++)
        {
           ret = astSelledJewelInfo[i].pack(ref destBuf, cutVer);
           if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        /* pack member: bSelledMaterialNum */
               ret = destBuf.writeUInt8(bSelledMaterialNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Unlike the request, no field follows the material list, so the message ends after the
        // last packed element.
        if ( 10 < bSelledMaterialNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* pack member: astItemArray */
        for (int i = 0; i < bSelledMaterialNum; i++)
        {
           ret = astItemArray[i].pack(ref destBuf, cutVer);
           if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* unpack member: stResultInfo */
                ret = stResultInfo.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* unpack member: dwCurGold */
              ret = srcBuf.readUInt32(ref dwCurGold);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* unpack member: bSelledNum */
              ret = srcBuf.readUInt8(ref bSelledNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Guards the fixed 10-slot array against a larger count byte from the buffer.
        if ( 10 < bSelledNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* unpack member: astSelledJewelInfo */
        for (int i = 0; i < bSelledNum; i++)
        {
            ret = astSelledJewelInfo[i].unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        /* unpack member: bSelledMaterialNum */
              ret = srcBuf.readUInt8(ref bSelledMaterialNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Entries past bSelledMaterialNum are not cleared and may hold data from an earlier
        // unpack.
        if ( 10 < bSelledMaterialNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* unpack member: astItemArray */
        for (int i = 0; i < bSelledMaterialNum; i++)
        {
            ret = astItemArray[i].unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        return ret;
    }
}

/**
 * 客户端通知服务器卖出漂移车核心
*/
public class CSReqSellDriftCarPara 
{
    /// <summary>
    /// Written and read as 8 bytes, before the 4-byte dwCarID.
    /// </summary>
    public ulong ullInstID;
    public uint dwCarID;

    public CSReqSellDriftCarPara()
    {
    }

    /// <summary>
    /// Both constants are 616, so this body has one layout; cutVer below 616 is rejected.
    /// </summary>
    public static readonly uint BASEVERSION = 616;
    public static readonly uint CURRVERSION = 616;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Example: cutVer 0 or 700 packs as 616; cutVer 615 returns TDR_ERR_CUTVER_TOO_SMALL.
        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* pack member: ullInstID */
               ret = destBuf.writeUInt64(ullInstID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* pack member: dwCarID */
               ret = destBuf.writeUInt32(dwCarID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* unpack member: ullInstID */
              ret = srcBuf.readUInt64(ref ullInstID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* unpack member: dwCarID */
              ret = srcBuf.readUInt32(ref dwCarID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }
}

/**
 * Server返回客户端卖漂移车核心结果
*/
public class CSResSellDriftCarPara 
{
    public PromptInfo stResultInfo;
    public uint dwDrfitCarCoreTotalNum;
    /// <summary>
    /// Version from which dwDrfitCarCoreTotalNum is part of the layout; it equals CURRVERSION, so a
    /// clamped default cutVer always includes it.
    /// </summary>
    public static readonly uint VERSION_dwDrfitCarCoreTotalNum = 674;

    public CSResSellDriftCarPara()
    {
        stResultInfo = new PromptInfo();
    }

    public static readonly uint BASEVERSION = 616;
    public static readonly uint CURRVERSION = 674;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* pack member: stResultInfo */
                ret = stResultInfo.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Example: cutVer 650 sits between BASEVERSION 616 and 674, so only stResultInfo is
        // written; cutVer 674 or 0 also writes the 4-byte total.
        if ( VERSION_dwDrfitCarCoreTotalNum <= cutVer )
        {
        /* pack member: dwDrfitCarCoreTotalNum */
               ret = destBuf.writeUInt32(dwDrfitCarCoreTotalNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }


        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* unpack member: stResultInfo */
                ret = stResultInfo.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Uses the same test as pack so that, for a given cutVer, reader and writer agree on
        // whether the trailing 4 bytes exist.
        if ( VERSION_dwDrfitCarCoreTotalNum <= cutVer ) 
        {
        	/* unpack member: dwDrfitCarCoreTotalNum */
              ret = srcBuf.readUInt32(ref dwDrfitCarCoreTotalNum);
        	if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        else
        {
            // Zeroed so a body decoded at an older version does not keep a stale total from an
            // earlier unpack.
            dwDrfitCarCoreTotalNum = 0;
        }


        return ret;
    }
}

/**
 * 客户端请求分解漂移车
*/
public class CSReqGetDriftCarDeposePara 
{
    /// <summary>
    /// Present on the wire only from version 635; because it is the first field, its presence
    /// shifts every field after it.
    /// </summary>
    public uint dwVersion;
    public ulong ullInstID;
    public uint dwCarID;
    /// <summary>
    /// Above BASEVERSION 628 and equal to CURRVERSION, so a cutVer from 628 to 634 gives the older
    /// layout without this field.
    /// </summary>
    public static readonly uint VERSION_dwVersion = 635;

    public CSReqGetDriftCarDeposePara()
    {
    }

    public static readonly uint BASEVERSION = 628;
    public static readonly uint CURRVERSION = 635;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        // Example: cutVer 630 skips dwVersion, so the body begins with the 8-byte ullInstID;
        // cutVer 635 begins with 4 bytes of dwVersion.
        if ( VERSION_dwVersion <= cutVer )
        {
        /* pack member: dwVersion */
               ret = destBuf.writeUInt32(dwVersion);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        /* pack member: ullInstID */
               ret = destBuf.writeUInt64(ullInstID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* pack member: dwCarID */
               ret = destBuf.writeUInt32(dwCarID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        // Must match the pack-side test exactly; otherwise ullInstID would be read from the wrong
        // offset.
        if ( VERSION_dwVersion <= cutVer ) 
        {
        	/* unpack member: dwVersion */
              ret = srcBuf.readUInt32(ref dwVersion);
        	if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        else
        {
            // Set to 0 when the field is absent, so readers cannot tell a missing field from a
            // sent 0.
            dwVersion = 0;
        }

        /* unpack member: ullInstID */
              ret = srcBuf.readUInt64(ref ullInstID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* unpack member: dwCarID */
              ret = srcBuf.readUInt32(ref dwCarID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }
}

/**
 * 分解操作返回
*/
public class CSResGetDriftCarDeposePara 
{
    /// <summary>
    /// Written first, followed by the award count byte and the awards.
    /// </summary>
    public PromptInfo stResultInfo;
    public byte bMaterialNum;
    /// <summary>
    /// Capacity 20, larger than the 10-slot arrays in the jewel messages, and the count checks
    /// below use 20 to match.
    /// </summary>
    public AwardInfo[] astAwardInfo;
    public uint dwDrfitCarCoreNum;
    /// <summary>
    /// Same version value as the total field in CSResSellDriftCarPara, so both drift car responses
    /// grow their trailing field at 674.
    /// </summary>
    public static readonly uint VERSION_dwDrfitCarCoreNum = 674;

    public CSResGetDriftCarDeposePara()
    {
        stResultInfo = new PromptInfo();
        // Preallocating all 20 instances lets unpack decode straight into each slot.
        astAwardInfo = new AwardInfo[20];
        for( int i = 0; i < astAwardInfo.Length; i++)
        {
            astAwardInfo[i] = new AwardInfo();
        }
    }

    public static readonly uint BASEVERSION = 628;
    public static readonly uint CURRVERSION = 674;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* pack member: stResultInfo */
                ret = stResultInfo.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* pack member: bMaterialNum */
               ret = destBuf.writeUInt8(bMaterialNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // The count byte is already in destBuf when this check fails.
        if ( 20 < bMaterialNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* pack member: astAwardInfo */
        for (int i = 0; i < bMaterialNum; i++)
        {
           ret = astAwardInfo[i].pack(ref destBuf, cutVer);
           if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        // Placed after the variable-length award list, so it can only be found after all
        // bMaterialNum awards are read.
        if ( VERSION_dwDrfitCarCoreNum <= cutVer )
        {
        /* pack member: dwDrfitCarCoreNum */
               ret = destBuf.writeUInt32(dwDrfitCarCoreNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }


        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* unpack member: stResultInfo */
                ret = stResultInfo.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* unpack member: bMaterialNum */
              ret = srcBuf.readUInt8(ref bMaterialNum);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        // Prevents a count byte above 20 from indexing past astAwardInfo.
        if ( 20 < bMaterialNum ) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        /* unpack member: astAwardInfo */
        for (int i = 0; i < bMaterialNum; i++)
        {
            ret = astAwardInfo[i].unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }

        // Example: cutVer 640 reads stResultInfo, the count and the awards and stops; cutVer 674
        // then reads 4 more bytes.
        if ( VERSION_dwDrfitCarCoreNum <= cutVer ) 
        {
        	/* unpack member: dwDrfitCarCoreNum */
              ret = srcBuf.readUInt32(ref dwDrfitCarCoreNum);
        	if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        else
        {
            // Cleared when the version omits the field, as with the other version-gated fields.
            dwDrfitCarCoreNum = 0;
        }


        return ret;
    }
}

/**
 * 请求升级炉膛
*/
public class CSReqUpGradeFirePara 
{
    /// <summary>
    /// Two unsigned 32-bit values written back to back with no version gate, dwFireLvVersion first.
    /// </summary>
    public uint dwFireLvVersion;
    public uint dwFireUnlockVersion;

    public CSReqUpGradeFirePara()
    {
    }

    /// <summary>
    /// Both constants are 540, so this request has a single layout and cutVer below 540 fails.
    /// </summary>
    public static readonly uint BASEVERSION = 540;
    public static readonly uint CURRVERSION = 540;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Clamping here works as in the other classes: 0 or anything above 540 becomes 540.
        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* pack member: dwFireLvVersion */
               ret = destBuf.writeUInt32(dwFireLvVersion);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* pack member: dwFireUnlockVersion */
               ret = destBuf.writeUInt32(dwFireUnlockVersion);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION; 
        if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 

        /* unpack member: dwFireLvVersion */
              ret = srcBuf.readUInt32(ref dwFireLvVersion);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;

        /* unpack member: dwFireUnlockVersion */
              ret = srcBuf.readUInt32(ref dwFireUnlockVersion);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;


        return ret;
    }
}

}
