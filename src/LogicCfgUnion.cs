/*
 * Holds five optional logic members, of which only one is meaningful at a time. An external
 * selector that the class never stores picks which one. The construct, pack and unpack methods
 * compare the selector against 3, 5, 6, 7 and 8 and act only on the matching member; any other
 * value touches nothing and returns TDR_NO_ERROR. Callers must therefore pass the same selector
 * when packing and unpacking. The byte-array overloads wrap a buffer and delegate to the stream
 * overloads.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;

	
	public class LogicCfgUnion
	{
		public LogicGetGem stLogicGetGem;
		public LogicFastBurn stLogicFastBurn;
		public LogicContCombo stLogicContCombo;
		public LogicCPSpeed stLogicCPSpeed;
		public LogicNitro stLogicNitro;

		// 构造函数
		public LogicCfgUnion()
		{
			// Members start null and are created on demand by construct or unpack for the selected
			// case; pack never creates them.
			this.stLogicGetGem = null;
			this.stLogicFastBurn = null;
			this.stLogicContCombo = null;
			this.stLogicCPSpeed = null;
			this.stLogicNitro = null;
		}
		public static readonly uint BASEVERSION = 110;
		public static readonly uint CURRVERSION = 119;
		
		// 函数
		public TdrError.ErrorType construct(Int64 selector)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(3L == selector)
			{
			// Allocation is lazy, so members for other selectors keep whatever they held before;
			// only the selected one is constructed.
			if(null == this.stLogicGetGem)
			{
				this.stLogicGetGem = new LogicGetGem();
			}
			ret = this.stLogicGetGem.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(5L == selector)
			{
			if(null == this.stLogicFastBurn)
			{
				this.stLogicFastBurn = new LogicFastBurn();
			}
			ret = this.stLogicFastBurn.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(6L == selector)
			{
			if(null == this.stLogicContCombo)
			{
				this.stLogicContCombo = new LogicContCombo();
			}
			ret = this.stLogicContCombo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(7L == selector)
			{
			if(null == this.stLogicCPSpeed)
			{
				this.stLogicCPSpeed = new LogicCPSpeed();
			}
			ret = this.stLogicCPSpeed.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(8L == selector)
			{
			if(null == this.stLogicNitro)
			{
				this.stLogicNitro = new LogicNitro();
			}
			ret = this.stLogicNitro.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			return ret;
		}
        				
		public TdrError.ErrorType pack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects an empty array or a size larger than the array before wrapping it; size is
			// handed to TdrWriteBuf along with the array.
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			} 

			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
			TdrError.ErrorType ret = pack(selector, ref destBuf, cutVer);

			// buffer and usedSize are updated only on success; on failure the caller's usedSize is
			// left as it was.
			if (TdrError.ErrorType.TDR_NO_ERROR == ret) 
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
		public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf, uint cutVer)
		{
			// A cutVer of 0 or above 119 becomes 119, and one below 110 fails, so a parent passing
			// 178 reaches the members as 119.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
				
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(3L == selector)
			{
			// A null selected member is an error here rather than being allocated as in unpack, so
			// call construct or assign the member before packing.
			if(null == this.stLogicGetGem)
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = this.stLogicGetGem.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(5L == selector)
			{
			if(null == this.stLogicFastBurn)
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = this.stLogicFastBurn.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(6L == selector)
			{
			if(null == this.stLogicContCombo)
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = this.stLogicContCombo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(7L == selector)
			{
			if(null == this.stLogicCPSpeed)
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = this.stLogicCPSpeed.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(8L == selector)
			{
			if(null == this.stLogicNitro)
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = this.stLogicNitro.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			// Reached with TDR_NO_ERROR when the selector matches none of the five cases, in which
			// case nothing is written.
			return ret;
		}
		public TdrError.ErrorType unpack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			} 

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			TdrError.ErrorType ret = unpack(selector, ref srcBuf, cutVer);

			// usedSize is set from the read buffer whether or not unpack succeeded.
			usedSize = srcBuf.getUsedSize();

			return ret;
		}
		public TdrError.ErrorType unpack(Int64 selector, ref TdrReadBuf srcBuf, uint cutVer)
		{
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
						
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(3L == selector)
			{
			// Creates the selected member if it is absent, so a fresh union can be filled straight
			// from the stream.
			if(null == this.stLogicGetGem)
			{
				this.stLogicGetGem = new LogicGetGem();
			}
			ret = this.stLogicGetGem.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(5L == selector)
			{
			if(null == this.stLogicFastBurn)
			{
				this.stLogicFastBurn = new LogicFastBurn();
			}
			ret = this.stLogicFastBurn.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(6L == selector)
			{
			if(null == this.stLogicContCombo)
			{
				this.stLogicContCombo = new LogicContCombo();
			}
			ret = this.stLogicContCombo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(7L == selector)
			{
			if(null == this.stLogicCPSpeed)
			{
				this.stLogicCPSpeed = new LogicCPSpeed();
			}
			ret = this.stLogicCPSpeed.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else if(8L == selector)
			{
			if(null == this.stLogicNitro)
			{
				this.stLogicNitro = new LogicNitro();
			}
			ret = this.stLogicNitro.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			// An unknown selector consumes no bytes, so the caller's following fields are read
			// from where the union would have started.
			return ret;
		}

	}

}
