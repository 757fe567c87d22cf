/*
 * Serializes one vehicle's refit record: a fixed head plus a tail of fields that appear only when
 * the clamped version is new enough. pack writes the ID, a rate, a component count and up to three
 * component-level bytes, then each gated field in turn. unpack follows the same order; for every
 * gated field the version excludes, it resets the member to zero instead of reading. The VERSION_
 * constants therefore define the wire layout: a field is present exactly when its constant is at
 * most the clamped cutVer.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class VehicleRefit
	{
		public VehicleRefit ()
		{
			// There are three level slots, and bComponentNum picks how many of them are
			// serialized.
			szComponentLevel = new byte[3];
		}
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 170;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			return terr;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// With BASEVERSION 1 and CURRVERSION 170, the accepted range after clamping is 1 to
			// 170; 0 or anything above 170 becomes 170.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = destBuf.writeUInt32(dwVehicleID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt8(bRate);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt8(bComponentNum);
			if (terr != 0)
			{
				return terr;
			}
			// More than three components would index past szComponentLevel, so the method returns
			// TDR_ERR_REFER_SURPASS_COUNT once the count byte is already in the buffer.
			if (3 < bComponentNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < bComponentNum; i++)
			{
				terr = destBuf.writeUInt8(szComponentLevel[i]);
				if (terr != 0)
				{
					return terr;
				}
			}
			
			// For example, cutVer 23 writes dwPowerStartTime and bPowerLvl but skips bRefitLevel
			// (26) and the five fields gated at 170. cutVer 26 adds bRefitLevel, and only 170
			// writes every field.
			if ( VERSION_dwPowerStartTime <= cutVer )
			{
				terr = destBuf.writeUInt32(dwPowerStartTime);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			if ( VERSION_bPowerLvl <= cutVer )
			{
				terr = destBuf.writeUInt8(bPowerLvl);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			if ( VERSION_bRefitLevel <= cutVer )
			{
				terr = destBuf.writeUInt8(bRefitLevel);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			// Five fields share version 170, so they are all present or all absent together: the
			// flag first, then the four 64-bit IDs in this order.
			if ( VERSION_dwTurnOnFlag <= cutVer )
			{
				terr = destBuf.writeUInt32(dwTurnOnFlag);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			if ( VERSION_ullCrystalID <= cutVer )
			{
				terr = destBuf.writeUInt64(ullCrystalID);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			if ( VERSION_ullDiamondID <= cutVer )
			{
				terr = destBuf.writeUInt64(ullDiamondID);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			if ( VERSION_ullAgateID <= cutVer )
			{
				terr = destBuf.writeUInt64(ullAgateID);
				if (terr != 0)
				{
					return terr;
				}
			}
		
			if ( VERSION_ullPearlID <= cutVer )
			{
				terr = destBuf.writeUInt64(ullPearlID);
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
		
			terr = srcBuf.readUInt32(ref dwVehicleID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt8(ref bRate);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt8(ref bComponentNum);
			if (terr != 0)
			{
				return terr;
			}
			if (3 < bComponentNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < bComponentNum; i++)
			{
				// Each level is read by ref straight into the preallocated array slot.
				terr = srcBuf.readUInt8(ref szComponentLevel[i]);
				if (terr != 0)
				{
					return terr;
				}
			}
			
			if ( VERSION_dwPowerStartTime <= cutVer )
			{
				terr = srcBuf.readUInt32(ref dwPowerStartTime);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				// Zeroing matters when an instance is reused: without it, a value from an earlier,
				// newer unpack would survive a read from an older layout that lacks the field.
				dwPowerStartTime = default(UInt32);
			}
		
			if ( VERSION_bPowerLvl <= cutVer )
			{
				terr = srcBuf.readUInt8(ref bPowerLvl);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				bPowerLvl = default(byte);
			}
		
			if ( VERSION_bRefitLevel <= cutVer )
			{
				terr = srcBuf.readUInt8(ref bRefitLevel);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				bRefitLevel = default(byte);
			}
		
			if ( VERSION_dwTurnOnFlag <= cutVer )
			{
				terr = srcBuf.readUInt32(ref dwTurnOnFlag);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				dwTurnOnFlag = default(UInt32);
			}
		
			if ( VERSION_ullCrystalID <= cutVer )
			{
				terr = srcBuf.readUInt64(ref ullCrystalID);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				ullCrystalID = default(UInt64);
			}
		
			if ( VERSION_ullDiamondID <= cutVer )
			{
				terr = srcBuf.readUInt64(ref ullDiamondID);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				ullDiamondID = default(UInt64);
			}
		
			if ( VERSION_ullAgateID <= cutVer )
			{
				terr = srcBuf.readUInt64(ref ullAgateID);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				ullAgateID = default(UInt64);
			}
		
			if ( VERSION_ullPearlID <= cutVer )
			{
				terr = srcBuf.readUInt64(ref ullPearlID);
				if (terr != 0)
				{
					return terr;
				}
			}
			else
			{
				ullPearlID = default(UInt64);
			}
		
			return terr;
		}
		public UInt32 dwVehicleID;
		/// <summary>
		/// Changing any of these values changes the layout for every version between the old value
		/// and the new one, so pack and unpack on both sides must use the same constants.
		/// </summary>
		public static readonly UInt32 VERSION_dwPowerStartTime = 23;
		public static readonly UInt32 VERSION_bPowerLvl = 23;
		public static readonly UInt32 VERSION_bRefitLevel = 26;
		public static readonly UInt32 VERSION_dwTurnOnFlag = 170;
		public static readonly UInt32 VERSION_ullCrystalID = 170;
		public static readonly UInt32 VERSION_ullDiamondID = 170;
		public static readonly UInt32 VERSION_ullAgateID = 170;
		public static readonly UInt32 VERSION_ullPearlID = 170;
		public byte bRate;
		public byte bComponentNum;
		public byte[] szComponentLevel;
		public UInt32 dwPowerStartTime;
		public byte bPowerLvl;
		public byte bRefitLevel;
		public UInt32 dwTurnOnFlag;
		public UInt64 ullCrystalID;
		public UInt64 ullDiamondID;
		public UInt64 ullAgateID;
		public UInt64 ullPearlID;
	}
}
