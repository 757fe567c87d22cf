/*
 * Serializes one skill entry: a 16-bit ID and a signed parameter always, then a second parameter
 * from version 24 and a third from version 114. ActivityVehicleSkillInfo packs each entry with the
 * cutVer it received, so the size of an entry depends on that version.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class VehicleSkill
	{
		public VehicleSkill ()
		{
		}
		public static readonly UInt32 BASEVERSION = 7;
		public static readonly UInt32 CURRVERSION = 114;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			return terr;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// cutVer 0 or above 114 becomes 114; a nonzero value below BASEVERSION 7 returns
			// TDR_ERR_CUTVER_TOO_SMALL.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = destBuf.writeUInt16(wID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeInt32(iPara1);
			if (terr != 0)
			{
				return terr;
			}
		
			// For example, cutVer 7 to 23 writes only wID and iPara1, 24 to 113 adds iPara2, and
			// 114 (or 0) writes all four fields.
			if ( VERSION_iPara2 <= cutVer )
			{
				terr = destBuf.writeInt32(iPara2);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			if ( VERSION_iPara3 <= cutVer )
			{
				terr = destBuf.writeInt32(iPara3);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			return terr;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = srcBuf.readUInt16(ref wID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readInt32(ref iPara1);
			if (terr != 0)
			{
				return terr;
			}
		
			if ( VERSION_iPara2 <= cutVer )
			{
				terr = srcBuf.readInt32(ref iPara2);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				// Resetting the field when the version excludes it keeps a reused instance from
				// holding iPara2 from an earlier, newer read.
				iPara2 = default(Int32);
			}
		
			if ( VERSION_iPara3 <= cutVer )
			{
				terr = srcBuf.readInt32(ref iPara3);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				iPara3 = default(Int32);
			}
		
			return terr;
		}
		public UInt16 wID;
		public Int32 iPara1;
		/// <summary>
		/// A field is present on the wire only when its VERSION_ constant is at most the clamped
		/// cutVer.
		/// </summary>
		public static readonly UInt32 VERSION_iPara2 = 24;
		public Int32 iPara2;
		public static readonly UInt32 VERSION_iPara3 = 114;
		public Int32 iPara3;
	}
}
