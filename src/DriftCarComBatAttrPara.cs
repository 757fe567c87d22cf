/*
 * Holds ten unsigned 32-bit values and moves them to and from a TDR buffer in one fixed order.
 * pack writes each field with writeUInt32, and unpack reads them back with readUInt32 in the same
 * order, so the two lists must always change together. Before touching any field, both methods
 * settle the requested cut version against BASEVERSION and CURRVERSION. The first non-success code
 * from the buffer ends the call and is returned.
 */
namespace Protocol {
public class DriftCarComBatAttrPara {
    public uint dwBase;
    public uint dwTopSpeed;
    public uint dwAcceleration;
    public uint dwDriftPerform;
    public uint dwDriftGatherGas;
    public uint dwRecovery;
    public uint dwGasTime;
    public uint dwGasAcceler;
    public uint dwJetAcceleration;
    public uint dwWeight;
	public DriftCarComBatAttrPara() {
	}
	/// <summary>
	/// BASEVERSION and CURRVERSION are both 636, so 636 is the only cut version either method works
	/// at, and no field here is gated by version.
	/// </summary>
	public static readonly uint BASEVERSION = ((uint)(636));
	public static readonly uint CURRVERSION = ((uint)(636));
	/// <summary>
	/// Sets nothing and always returns TDR_NO_ERROR; every field keeps the C# default of zero until
	/// it is assigned or unpacked.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// A cut version of 0, or one above CURRVERSION, means the newest layout: 0 and 700 both
		// become 636 here.
		if( ((uint)(0)) == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION; 
		}

		// After clamping, any cut version below BASEVERSION is refused. For example, 600 returns
		// TDR_ERR_CUTVER_TOO_SMALL before anything is written.
		if(BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Write order is the wire order. If a later write fails, the fields written before it stay
		// in the buffer, because the method returns without undoing them.
		iRet = destBuf.writeUInt32(dwBase);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwTopSpeed);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwAcceleration);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwDriftPerform);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwDriftGatherGas);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwRecovery);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwGasTime);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwGasAcceler);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwJetAcceleration);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwWeight);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

	/// <summary>
	/// Mirrors pack: the same clamp and the same check, then the ten fields read in exactly the
	/// order pack writes them.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if(((uint)(0)) == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION; 
		}

		if(BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Each read overwrites its field in place. If a later read fails, the earlier fields
		// already hold the new values while the remaining ones keep their old contents.
		iRet = srcBuf.readUInt32(ref dwBase);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwTopSpeed);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwAcceleration);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwDriftPerform);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwDriftGatherGas);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwRecovery);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwGasTime);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwGasAcceler);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwJetAcceleration);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwWeight);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

} // public class DriftCarComBatAttrPara
} // namespace Protocol
