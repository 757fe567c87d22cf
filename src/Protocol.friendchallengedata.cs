/*
 * Serializes a record of four uint32 values, dwScore, dwTime, dwVehicleID and dwRacerID, in that
 * order, and unpack reads them back in the same order. Only dwRacerID is version-gated. It is
 * present when the normalized cutVer reaches 5, which is also CURRVERSION, and unpack sets it to 0
 * when it is absent.
 */
namespace Protocol
{
	public class FriendChallengeData
	{
		public FriendChallengeData()
		{
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; 
			return error;
		}
		
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)  
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// cutVer 0, or anything above 5, becomes 5, so by default all four values are sent;
			// cutVer 1 to 4 leaves out dwRacerID.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Fields go out in declaration order; unpack reads them in exactly this order, so
			// neither side can be reordered alone.
			error = destBuf.writeUInt32( this.dwScore);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = destBuf.writeUInt32( this.dwTime);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = destBuf.writeUInt32( this.dwVehicleID);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			// This gate must match the one in unpack, or the next record in the stream would be
			// read from the wrong offset.
			if( cutVer >= VERSION_dwRacerID )
			{
				
				error = destBuf.writeUInt32( this.dwRacerID);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}

			return error;
			
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)  
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			error = srcBuf.readUInt32( ref this.dwScore);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt32( ref this.dwTime);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt32( ref this.dwVehicleID);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			if( cutVer >= VERSION_dwRacerID )
			{
				
				error = srcBuf.readUInt32( ref this.dwRacerID);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			else
			{
				// Zeroing stops a racer id from an earlier unpack surviving into a record that
				// never carried one.
				this.dwRacerID = 0;
			}

			return error;
		}
		
		public uint dwScore;
		public uint dwTime;
		public uint dwVehicleID;
		public uint dwRacerID;
		/// <summary>
		/// Accepted cutVer runs from 1 to 5.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 5;
		public static readonly uint VERSION_dwRacerID = 5;
	}
}
