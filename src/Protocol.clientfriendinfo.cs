/*
 * Serializes one friend-list entry to and from a TDR buffer. pack writes the nested stVisibleInfo
 * first, then the scalar fields in declaration order, and unpack reads them back in that same
 * order, so the two methods must stay in step. Both methods first normalize cutVer. They then skip
 * each of the three later fields when cutVer is below that field's version constant, and unpack
 * fills each skipped field with 0. Any code other than TDR_NO_ERROR from a nested call or buffer
 * operation is returned at once, and no later field is touched.
 */
namespace Protocol
{
	public class ClientFriendInfo
	{
		public ClientFriendInfo()
		{
			this.stVisibleInfo = new PlayerVisibleBaseInfoForFriendList();
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; 
			return error;
		}
		
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)  
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0, or one above 690, means the current layout. Example: cutVer 100 stays
			// 100, so dwTimeToNextFriendRelay (version 83) is written, but dwClientFriendFlag
			// (500) and bQQVipFlag (690) are not.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// After normalization, cutVer can only fall below BASEVERSION (1) if it was already in
			// that range, so this rejects nothing else.
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The nested record receives the already normalized cutVer and applies its own version
			// limits to it.
			error = this.stVisibleInfo.pack( ref destBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			// On failure the method returns at once; bytes already written for earlier fields are
			// not undone here.
			error = destBuf.writeUInt16( this.wTimeToNextGift);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = destBuf.writeUInt8( this.bFriendFundStatus);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = destBuf.writeUInt32( this.dwFriendFundGoldNum);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			// Each versioned block must test the same constant as its counterpart in unpack, or
			// writer and reader will disagree on where later fields start.
			if( cutVer >= VERSION_dwTimeToNextFriendRelay )
			{
				
				error = destBuf.writeUInt32( this.dwTimeToNextFriendRelay);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			
			if( cutVer >= VERSION_dwClientFriendFlag )
			{
				
				error = destBuf.writeUInt32( this.dwClientFriendFlag);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			
			if( cutVer >= VERSION_bQQVipFlag )
			{
				
				error = destBuf.writeUInt8( this.bQQVipFlag);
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

			
			// The nested record is read before the scalars, matching the order used by pack.
			error = this.stVisibleInfo.unpack( ref srcBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt16( ref this.wTimeToNextGift);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt8( ref this.bFriendFundStatus);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt32( ref this.dwFriendFundGoldNum);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			if( cutVer >= VERSION_dwTimeToNextFriendRelay )
			{
				
				error = srcBuf.readUInt32( ref this.dwTimeToNextFriendRelay);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			else
			{
				// A stream packed below version 83 carries no relay value, so it reads as 0
				// instead of keeping what the object held before.
				this.dwTimeToNextFriendRelay = 0;
			}
			
			if( cutVer >= VERSION_dwClientFriendFlag )
			{
				
				error = srcBuf.readUInt32( ref this.dwClientFriendFlag);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			else
			{
				this.dwClientFriendFlag = 0;
			}
			
			if( cutVer >= VERSION_bQQVipFlag )
			{
				
				error = srcBuf.readUInt8( ref this.bQQVipFlag);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			else
			{
				this.bQQVipFlag = 0;
			}

			return error;
		}
		
		public PlayerVisibleBaseInfoForFriendList stVisibleInfo;
		public ushort wTimeToNextGift;
		public byte bFriendFundStatus;
		public uint dwFriendFundGoldNum;
		public uint dwTimeToNextFriendRelay;
		public uint dwClientFriendFlag;
		public byte bQQVipFlag;
		/// <summary>
		/// Accepted cutVer runs from 1 to 690; each VERSION_ constant is the first version that
		/// carries its field.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 690;
		public static readonly uint VERSION_dwTimeToNextFriendRelay = 83;
		public static readonly uint VERSION_dwClientFriendFlag = 500;
		public static readonly uint VERSION_bQQVipFlag = 690;
	}
}
