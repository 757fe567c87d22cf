/*
 * Serializes a fixed set of unsigned 32-bit car tuning values to and from a TDR buffer, with the
 * layout chosen by a cut version. pack and unpack first normalize cutVer the same way, then handle
 * 53 values unconditionally in one fixed order. After those come four values that appear only when
 * cutVer reaches their VERSION_ constant. Both methods stop at the first buffer error and return
 * its code. A reader must use the same cutVer as the writer, or every value after the first gated
 * field shifts.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{	
	// DriCarBaseParam
	public class DriCarBaseParam
	{
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the accepted cut version. A request below 610 fails,
		/// and 0 or anything above 665 is treated as 665.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 610;
		public static readonly UInt32 CURRVERSION = 665;
		/// <summary>
		/// Each VERSION_ constant is the lowest cut version whose layout carries that field, and
		/// pack and unpack skip the field when cutVer is below it. The two top-speed fields share
		/// 641, so they are present or absent together.
		/// </summary>
		public static readonly UInt32 VERSION_dwCollisionCoef = 632;
		public static readonly UInt32 VERSION_dwAccAditionTopSpeed = 641;
		public static readonly UInt32 VERSION_dwSmallBoostAditionTopSpeed = 641;
		public static readonly UInt32 VERSION_dwInitN2oValue = 665;
		/// <summary>
		/// The fields from here through dwAutoCollectNo2Speed are always written and read, in the
		/// order of the calls in pack and unpack. That call order, not this declaration order,
		/// fixes the wire layout.
		/// </summary>
		public UInt32 dwDriftCarID;
		public UInt32 dwEnginePowerLevel;
		public UInt32 dwForwardTopSpeedLevel;
		public UInt32 dwOffsetAccelerationLevel;
		public UInt32 dwOffsetMaxSpeedLevel;
		public UInt32 dwWheelSideGripLevel;
		public UInt32 dwDriftOffsetAccelerationLevel;
		public UInt32 dwForwardTopSpeed;
		public UInt32 dwBrakePowerValue;
		public UInt32 dwOffsetMaxSpeedCoef;
		public UInt32 dwOffsetDampTimeForward;
		public UInt32 dwOffsetDampTimeTurn;
		public UInt32 dwOffCenterAccCoef;
		public UInt32 dwWheelFriction;
		public UInt32 dwWheelSideGrip;
		public UInt32 dwDriftStartSpeed;
		public UInt32 dwDriftMaxSpeedCoef;
		public UInt32 dwDriftSpeedDumpThreshold;
		public UInt32 dwDriftBrakeTime;
		public UInt32 dwDriftBrakeDeceleration;
		public UInt32 dwDriftLeaveTime;
		public UInt32 dwDriftLeaveAngle;
		public UInt32 dwDriftOppSteerDuration;
		public UInt32 dwDriftTurnDuration;
		public UInt32 dwDriftOppTurnDuration;
		public UInt32 dwSideChaseDetectorZ;
		public UInt32 dwSideChaseDetectorX;
		public UInt32 dwSideChaseDetectorY;
		public UInt32 dwGoodLength;
		public UInt32 dwGreatLength;
		public UInt32 dwPerfectLength;
		public UInt32 dwSideGoodAccValue;
		public UInt32 dwSideGoodAccTime;
		public UInt32 dwSideGoodN2oValue;
		public UInt32 dwSideGreatAccValue;
		public UInt32 dwSideGreatAccTime;
		public UInt32 dwSideGreatN2oValue;
		public UInt32 dwSidePerfectAccValue;
		public UInt32 dwSidePerfectAccTime;
		public UInt32 dwSidePerfectN2oValue;
		public UInt32 dwMaxN2o;
		public UInt32 dwMinActiveValue;
		public UInt32 dwSuperNo2DeltaMinTime;
		public UInt32 dwSuperNo2DeltaMaxTime;
		public UInt32 dwNo2AccValue;
		public UInt32 dwSuperNo2AccValue;
		public UInt32 dwPerfectNo2AccValue;
		public UInt32 dwNo2CostSpeed;
		public UInt32 dwSuperNo2CostSpeed;
		public UInt32 dwPerfectNo2CostSpeed;
		public UInt32 dwDriftCoef;
		public UInt32 dwDriftCompensateNo2;
		public UInt32 dwAutoCollectNo2Speed;
		/// <summary>
		/// The last four fields are version-gated and are absent from older layouts.
		/// </summary>
		public UInt32 dwCollisionCoef;
		public UInt32 dwAccAditionTopSpeed;
		public UInt32 dwSmallBoostAditionTopSpeed;
		public UInt32 dwInitN2oValue;
	
		/// <summary>
		/// Returns TDR_NO_ERROR without touching any field, so an instance keeps whatever values it
		/// already holds, which are zeros for a freshly created one.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Writes every field present at the normalized cutVer as a UInt32 in fixed order and
		/// returns TDR_NO_ERROR on success. At 665 that is 57 values, at 641 through 664 it is 56,
		/// at 632 through 640 it is 54, and at 610 through 631 it is 53.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// Zero means the latest layout, and values above CURRVERSION are capped because no
			// newer layout is known here. For example, cutVer 700 becomes 665 and cutVer 0 becomes
			// 665.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// This check runs after normalizing. A cutVer of 600 returns TDR_ERR_CUTVER_TOO_SMALL
			// before anything is written to destBuf.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Each write result is checked, and the first failure is returned at once, so no later
			// field is written after it.
			ret = destBuf.writeUInt32(this.dwDriftCarID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwEnginePowerLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwForwardTopSpeedLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwOffsetAccelerationLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwOffsetMaxSpeedLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwWheelSideGripLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftOffsetAccelerationLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwForwardTopSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwBrakePowerValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwOffsetMaxSpeedCoef);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwOffsetDampTimeForward);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwOffsetDampTimeTurn);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwOffCenterAccCoef);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwWheelFriction);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwWheelSideGrip);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftStartSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftMaxSpeedCoef);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftSpeedDumpThreshold);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftBrakeTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftBrakeDeceleration);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftLeaveTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftLeaveAngle);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftOppSteerDuration);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftTurnDuration);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftOppTurnDuration);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideChaseDetectorZ);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideChaseDetectorX);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideChaseDetectorY);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwGoodLength);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwGreatLength);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwPerfectLength);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideGoodAccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideGoodAccTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideGoodN2oValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideGreatAccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideGreatAccTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSideGreatN2oValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSidePerfectAccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSidePerfectAccTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSidePerfectN2oValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwMaxN2o);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwMinActiveValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSuperNo2DeltaMinTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSuperNo2DeltaMaxTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwNo2AccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSuperNo2AccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwPerfectNo2AccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwNo2CostSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwSuperNo2CostSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwPerfectNo2CostSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftCoef);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwDriftCompensateNo2);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32(this.dwAutoCollectNo2Speed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Worked example: cutVer 640 passes this gate (632 <= 640) but fails the 641 and 665
			// gates, so only dwCollisionCoef is added after the 53 fixed values.
			if (VERSION_dwCollisionCoef <= cutVer)
			{
				ret = destBuf.writeUInt32(this.dwCollisionCoef);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			// This gate and the next use the same threshold, 641, so both values are written or
			// neither is.
			if (VERSION_dwAccAditionTopSpeed <= cutVer)
			{
				ret = destBuf.writeUInt32(this.dwAccAditionTopSpeed);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			if (VERSION_dwSmallBoostAditionTopSpeed <= cutVer)
			{
				ret = destBuf.writeUInt32(this.dwSmallBoostAditionTopSpeed);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			// dwInitN2oValue is written only when cutVer is exactly 665, since larger values were
			// capped above.
			if (VERSION_dwInitN2oValue <= cutVer)
			{
				ret = destBuf.writeUInt32(this.dwInitN2oValue);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			// Reaching here means every write performed succeeded, so ret is TDR_NO_ERROR.
			return ret;
		}

		/// <summary>
		/// Reads the same sequence that pack writes, directly into this instance's fields. If data
		/// packed at 665 (57 values) is read with cutVer 640, only 54 values are consumed: the
		/// three extra values stay unread in srcBuf, and dwAccAditionTopSpeed,
		/// dwSmallBoostAditionTopSpeed and dwInitN2oValue are set to 0.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// The normalization is identical to pack's, so the same cutVer argument always selects
			// the same layout on both sides.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads go straight into the fields by ref. If a read fails, the fields read before it
			// already hold new values and the fields after it keep their previous ones.
			ret = srcBuf.readUInt32(ref this.dwDriftCarID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwEnginePowerLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwForwardTopSpeedLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwOffsetAccelerationLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwOffsetMaxSpeedLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwWheelSideGripLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftOffsetAccelerationLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwForwardTopSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwBrakePowerValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwOffsetMaxSpeedCoef);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwOffsetDampTimeForward);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwOffsetDampTimeTurn);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwOffCenterAccCoef);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwWheelFriction);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwWheelSideGrip);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftStartSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftMaxSpeedCoef);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftSpeedDumpThreshold);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftBrakeTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftBrakeDeceleration);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftLeaveTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftLeaveAngle);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftOppSteerDuration);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftTurnDuration);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftOppTurnDuration);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideChaseDetectorZ);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideChaseDetectorX);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideChaseDetectorY);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwGoodLength);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwGreatLength);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwPerfectLength);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideGoodAccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideGoodAccTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideGoodN2oValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideGreatAccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideGreatAccTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSideGreatN2oValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSidePerfectAccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSidePerfectAccTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSidePerfectN2oValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwMaxN2o);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwMinActiveValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSuperNo2DeltaMinTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSuperNo2DeltaMaxTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwNo2AccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSuperNo2AccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwPerfectNo2AccValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwNo2CostSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwSuperNo2CostSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwPerfectNo2CostSpeed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftCoef);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwDriftCompensateNo2);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref this.dwAutoCollectNo2Speed);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// When the layout predates a field, the field is set to 0 instead of being left alone,
			// so a reused instance does not carry a value over from an earlier unpack.
			if (VERSION_dwCollisionCoef <= cutVer)
			{
				ret = srcBuf.readUInt32(ref this.dwCollisionCoef);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.dwCollisionCoef = 0;
			}

			if (VERSION_dwAccAditionTopSpeed <= cutVer)
			{
				ret = srcBuf.readUInt32(ref this.dwAccAditionTopSpeed);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.dwAccAditionTopSpeed = 0;
			}

			// This gate shares 641 with the previous one, so both values are read or both are
			// zeroed.
			if (VERSION_dwSmallBoostAditionTopSpeed <= cutVer)
			{
				ret = srcBuf.readUInt32(ref this.dwSmallBoostAditionTopSpeed);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.dwSmallBoostAditionTopSpeed = 0;
			}

			// Only a cutVer of 665 reads dwInitN2oValue. Any lower accepted version zeroes it.
			if (VERSION_dwInitN2oValue <= cutVer)
			{
				ret = srcBuf.readUInt32(ref this.dwInitN2oValue);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.dwInitN2oValue = 0;
			}

			return ret;
		}
	}
}
