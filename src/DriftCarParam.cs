/*
 * Serializes a car's skill list, its nested base parameters and two version-gated values to and
 * from a TDR buffer. pack and unpack normalize cutVer between 600 and 665, then handle a count
 * byte followed by that many SkillResult entries. The normalized cutVer is passed unchanged to
 * every nested object, so the whole tree follows one layout.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{	
	// DriftCarParam
	public class DriftCarParam
	{
		public static readonly UInt32 BASEVERSION = 600;
		public static readonly UInt32 CURRVERSION = 665;
		public static readonly UInt32 VERSION_stDriCarBaseParam = 610;
		public static readonly UInt32 VERSION_dwAIFactor = 651;
		public static readonly UInt32 VERSION_ullCarInstID = 660;
		public byte bCarSkillNum;
		public SkillResult[] astSkillResult;
		public DriCarBaseParam stDriCarBaseParam;
		public UInt32 dwAIFactor;
		public UInt64 ullCarInstID;
	
		/// <summary>
		/// The four SkillResult slots and the nested base-parameter object are allocated up front
		/// so that unpack can fill them in place. Four is also the limit checked against
		/// bCarSkillNum.
		/// </summary>
		public DriftCarParam()
		{
			astSkillResult = new SkillResult[4];
			for (int i = 0; i < 4; i++)
			{
				astSkillResult[i] = new SkillResult();
			}
			stDriCarBaseParam = new DriCarBaseParam();
		}
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt8(this.bCarSkillNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The count byte is already written when this check runs. Only the first bCarSkillNum
			// entries are packed, and any remaining slots are ignored.
			if (4 < this.bCarSkillNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for (int i = 0; i < this.bCarSkillNum; i++)
			{
				ret = this.astSkillResult[i].pack(ref destBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			// The gate equals DriCarBaseParam.BASEVERSION (610), so the nested pack never reports
			// TDR_ERR_CUTVER_TOO_SMALL from here.
			if (VERSION_stDriCarBaseParam <= cutVer)
			{
				ret = this.stDriCarBaseParam.pack(ref destBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			if (VERSION_dwAIFactor <= cutVer)
			{
				ret = destBuf.writeUInt32(this.dwAIFactor);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			if (VERSION_ullCarInstID <= cutVer)
			{
				ret = destBuf.writeUInt64(this.ullCarInstID);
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

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref this.bCarSkillNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Rejecting counts above 4 before the loop keeps the index inside the four-element
			// array.
			if (4 < this.bCarSkillNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for (int i = 0; i < this.bCarSkillNum; i++)
			{
				ret = this.astSkillResult[i].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			if (VERSION_stDriCarBaseParam <= cutVer)
			{
				ret = this.stDriCarBaseParam.unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				// For layouts older than 610, construct changes nothing, so the nested values stay
				// as they were.
				ret = this.stDriCarBaseParam.construct();
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			if (VERSION_dwAIFactor <= cutVer)
			{
				ret = srcBuf.readUInt32(ref this.dwAIFactor);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				// Worked example: cutVer 655 reads dwAIFactor (651 <= 655) but zeroes
				// ullCarInstID, which is gated at 660.
				this.dwAIFactor = 0;
			}

			if (VERSION_ullCarInstID <= cutVer)
			{
				ret = srcBuf.readUInt64(ref this.ullCarInstID);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.ullCarInstID = 0;
			}

			return ret;
		}
	}
}
