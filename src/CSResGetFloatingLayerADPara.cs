/*
 * Serialises the reply that carries floating-layer advertising data. It holds a nested result
 * block, two counted lists of up to 63 nested entries each, and, from version 83, a flag byte that
 * decides whether an activity-qualification block follows. The constructor pre-allocates every
 * array slot so unpack can fill entries in place. Pack and unpack walk the fields in the same
 * order with the same clamped cut version, which is also handed to each nested pack or unpack.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResGetFloatingLayerADPara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 83u;
	public static readonly uint VERSION_bActivityQualifyNum = 83u;
	public static readonly uint VERSION_stActivityQualifyInfo = 83u;

	public PromptInfo     stResultInfo;    //DR_IGNORE  /*结果信息*/
	public byte     bURLNum;    /*url数目*/
	/// <summary>
	/// This array always has 63 slots. bURLNum gives how many leading entries are sent; the rest
	/// are skipped on pack and left unchanged on unpack.
	/// </summary>
	public STURL[]  	astStURL;    //DR_EXTERN:_H_III_ARRAY_$(CURVER)$(_v_INTERFACE_VERSIONING_H_)//DR_IGNORE
	public byte     bContentNum;    /*链接有效期内的配置数目*/
	public STContent[]  	astStContent;    //DR_EXTERN:_H_III_ARRAY_$(CURVER)$(_v_INTERFACE_VERSIONING_H_)//DR_IGNORE
	public byte     bActivityQualifyNum;    /*是否有活动资格*/
	public STActivityQualifyInfo     stActivityQualifyInfo;    //DR_IGNORE  //DR_EXTERN:_H_I_FIELD_$(CURVER)$(_v_INTERFACE_VERSIONING_H_)/*活动资格信息*/
	
	public CSResGetFloatingLayerADPara()
	{
		stResultInfo= new  PromptInfo();	
		// Filling every slot is required because pack and unpack call methods on the elements
		// directly, which throws on a null slot.
		astStURL = new STURL[63];
		for (int idx=0; idx<63; ++idx) { 
			astStURL[idx] = new STURL();
		}
		astStContent = new STContent[63];
		for (int idx=0; idx<63; ++idx) { 
			astStContent[idx] = new STContent();
		}
		stActivityQualifyInfo= new  STActivityQualifyInfo();	
	}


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
	

		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeUInt8(bURLNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// Counts of 64 to 255 fit in the byte but exceed the array, so they return
		// TDR_ERR_REFER_SURPASS_COUNT after the count byte has been written.
		if (63 < bURLNum)
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		for(int i0 = 0; i0 <bURLNum; i0++)
		{
			iRet = astStURL[i0].pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		iRet = destBuf.writeUInt8(bContentNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (63 < bContentNum)
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		for(int i0 = 0; i0 <bContentNum; i0++)
		{
			iRet = astStContent[i0].pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		if (VERSION_bActivityQualifyNum <= cutVer)
		{
			iRet = destBuf.writeUInt8(bActivityQualifyNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		// The block is sent only when the flag equals exactly 1. A flag of 2, for example, writes
		// the byte but no block, and unpack applies the same test so both sides stay aligned.
		if (VERSION_stActivityQualifyInfo <= cutVer && 1 == bActivityQualifyNum)
		{
			iRet = stActivityQualifyInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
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
	

		iRet = stResultInfo.unpack(ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;


		iRet = srcBuf.readUInt8( ref bURLNum );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// Rejecting the count before the loop keeps astStURL[i0] inside the 63 preallocated
		// entries.
		if (63 < bURLNum)
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		for(int i0 = 0; i0 <bURLNum; i0++)
		{
			iRet = astStURL[i0].unpack(ref srcBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		iRet = srcBuf.readUInt8( ref bContentNum );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (63 < bContentNum)
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		for(int i0 = 0; i0 <bContentNum; i0++)
		{
			iRet = astStContent[i0].unpack(ref srcBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		if (VERSION_bActivityQualifyNum <= cutVer)
		{
			iRet = srcBuf.readUInt8( ref bActivityQualifyNum );
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		{
			// Layouts older than 83 carry no flag, so 0 is stored instead of a value left from an
			// earlier unpack.
			bActivityQualifyNum = 0;
		}

		if (VERSION_stActivityQualifyInfo <= cutVer)
		{
			// This is the same exact-1 test as pack, so a block is read only when one was written.
			if (1 == bActivityQualifyNum)
			{
				iRet = stActivityQualifyInfo.unpack(ref srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		else
		{
			if (1 == bActivityQualifyNum)
			{
				iRet = stActivityQualifyInfo.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		return iRet;
	}

};
}
