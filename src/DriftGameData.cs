/*
 * Serializes a two-sided match record to and from TDR buffers: a count-prefixed list of own cars,
 * a count-prefixed list of rival cars, then scalar fields, each added at a schema version. pack
 * and unpack walk the fields in the same order and use the same version gates. A buffer therefore
 * decodes correctly only when unpack gets the cutVer that pack used. Both methods clamp cutVer
 * first and hand that clamped value to DriftCarParam for each car entry. unpack decodes into the
 * array elements the constructor already created rather than allocating new ones.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class DriftGameData
	{
		/// <summary>
		/// BASEVERSION is the oldest layout pack and unpack accept, and CURRVERSION is the newest
		/// and the default. The VERSION_ constants record where each optional field begins. The
		/// gates in pack and unpack repeat these values as literals (640, 651, 675), so a change
		/// here needs the same change there.
		/// </summary>
		public static readonly uint BASEVERSION = 600;
		public static readonly uint CURRVERSION = 675;
		public static readonly uint VERSION_bRoundType = 640;
		public static readonly uint VERSION_bSubType = 640;
		public static readonly uint VERSION_wID = 640;
		public static readonly uint VERSION_dwSeq = 640;
		public static readonly uint VERSION_dwRacingTrackID = 651;
		public static readonly uint VERSION_bRoundNum = 651;
		public static readonly uint VERSION_dwNPCFormationID = 651;
		public static readonly uint VERSION_dwMyCombatValue = 675;
		public static readonly uint VERSION_dwRivalCombatValue = 675;
		/// <summary>
		/// bMyCarNum and bRivalCarNum say how many leading entries of their array go on the wire.
		/// Values above 5 make both pack and unpack fail.
		/// </summary>
		public byte bMyCarNum;
		public DriftCarParam[] astMyCarParam;
		public byte bRivalCarNum;
		public DriftCarParam[] astRivalCarParam;
		public byte bRoundType;
		public byte bSubType;
		public ushort wID;
		public uint dwSeq;
		public uint dwRacingTrackID;
		public byte bRoundNum;
		public uint dwNPCFormationID;
		public uint dwMyCombatValue;
		public uint dwRivalCombatValue;
		/// <summary>
		/// Changes no field and always reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public DriftGameData()
		{
			// Both arrays hold exactly five live instances, so any count that passes the "> 5"
			// checks indexes an existing object.
			this.astMyCarParam = new DriftCarParam[5];
			for( int i=0;i < 5;++i )
			{
				this.astMyCarParam[i] = new DriftCarParam();
			}
			this.astRivalCarParam = new DriftCarParam[5];
			for( int i=0;i < 5;++i )
			{
				this.astRivalCarParam[i] = new DriftCarParam();
			}
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one newer than CURRVERSION, means the full current layout; for
			// example 700 becomes 675. Any value still below 600 after this is rejected before
			// anything is written.
			if( 0==cutVer || CURRVERSION<cutVer)
			{
			    cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count byte is written before its bound is checked. A count over 5 therefore
			// returns an error with that byte already in destBuf.
			iRet = destBuf.writeUInt8(this.bMyCarNum);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if( this.bMyCarNum > 5 )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i=0;i<this.bMyCarNum;++i)
			{
				iRet = this.astMyCarParam[i].pack(ref destBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.writeUInt8(this.bRivalCarNum);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if( this.bRivalCarNum > 5 )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i=0;i<this.bRivalCarNum;++i)
			{
				iRet = this.astRivalCarParam[i].pack(ref destBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// Each gated field is written only when the clamped cutVer reaches its version. At
			// cutVer 650, the four 640 fields go out (bRoundType, bSubType, wID, dwSeq), and
			// everything from 651 and 675 is left off.
			if(cutVer >= 640)
			{
				iRet = destBuf.writeUInt8(this.bRoundType);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 640)
			{
				iRet = destBuf.writeUInt8(this.bSubType);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 640)
			{
				iRet = destBuf.writeUInt16(this.wID);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 640)
			{
				iRet = destBuf.writeUInt32(this.dwSeq);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 651)
			{
				iRet = destBuf.writeUInt32(this.dwRacingTrackID);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 651)
			{
				iRet = destBuf.writeUInt8(this.bRoundNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 651)
			{
				iRet = destBuf.writeUInt32(this.dwNPCFormationID);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 675)
			{
				iRet = destBuf.writeUInt32(this.dwMyCombatValue);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 675)
			{
				iRet = destBuf.writeUInt32(this.dwRivalCombatValue);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0==cutVer || CURRVERSION<cutVer)
			{
			    cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt8(ref this.bMyCarNum);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// This check runs before the loop, so i never passes the fifth element. Elements past
			// the count keep whatever they held before this call.
			if( this.bMyCarNum > 5 )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i=0;i<this.bMyCarNum;++i)
			{
				iRet = this.astMyCarParam[i].unpack(ref srcBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readUInt8(ref this.bRivalCarNum);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if( this.bRivalCarNum > 5 )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i=0;i<this.bRivalCarNum;++i)
			{
				iRet = this.astRivalCarParam[i].unpack(ref srcBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// A field absent at this cutVer is set to 0 instead of left alone. This keeps an
			// object reused for several decodes from carrying values over from an earlier, newer
			// message.
			if(cutVer >= 640)
			{
				iRet = srcBuf.readUInt8(ref this.bRoundType);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.bRoundType = 0;
			}
			if(cutVer >= 640)
			{
				iRet = srcBuf.readUInt8(ref this.bSubType);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.bSubType = 0;
			}
			if(cutVer >= 640)
			{
				iRet = srcBuf.readUInt16(ref this.wID);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.wID = 0;
			}
			if(cutVer >= 640)
			{
				iRet = srcBuf.readUInt32(ref this.dwSeq);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwSeq = 0;
			}
			if(cutVer >= 651)
			{
				iRet = srcBuf.readUInt32(ref this.dwRacingTrackID);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwRacingTrackID = 0;
			}
			if(cutVer >= 651)
			{
				iRet = srcBuf.readUInt8(ref this.bRoundNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.bRoundNum = 0;
			}
			if(cutVer >= 651)
			{
				iRet = srcBuf.readUInt32(ref this.dwNPCFormationID);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwNPCFormationID = 0;
			}
			if(cutVer >= 675)
			{
				iRet = srcBuf.readUInt32(ref this.dwMyCombatValue);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwMyCombatValue = 0;
			}
			if(cutVer >= 675)
			{
				iRet = srcBuf.readUInt32(ref this.dwRivalCombatValue);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwRivalCombatValue = 0;
			}
			return iRet;
		}
	}
}
