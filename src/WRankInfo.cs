/*
 * Packs and unpacks two records through TDR buffers, using the same version clamping as the other
 * protocol records: a cutVer of 0 or above CURRVERSION becomes CURRVERSION, and anything below
 * BASEVERSION fails. STClientWRData holds three optional nested records, each preceded by a flag
 * byte that decides whether its body is written or read. FriendWRData is three fixed 32-bit
 * values. Both stop at the first failing write or read and return its code.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// Each nested record is preceded by a flag byte, and only the value 1 means the record's body
	/// follows.
	/// </summary>
	public class STClientWRData
	{
		 public byte bFlag0;
		 public STClientWRBaseInfo stBaseInfo;
		 public byte bFlag1;
		 public STClientWRBoard stBoard;
		 public byte bFlag2;
		 public WRankItem stMe;
		/// <summary>
		/// All three nested records are created up front so unpack can fill whichever ones the
		/// flags select.
		/// </summary>
		public STClientWRData()
		{
			stBaseInfo = new STClientWRBaseInfo();

			stBoard = new STClientWRBoard();

			stMe = new WRankItem();	
		}




		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Accepts any cutVer from 1 upward; 0 and values above 696 are clamped to 696, and that
		/// value is passed to each nested record.
		/// </summary>
		public static readonly uint CURRVERSION = 696;

		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			iRet = destBuf.writeUInt8(bFlag0 );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			 
			// With a flag of 0, or any value other than 1, only the flag byte is written and
			// stBaseInfo is skipped, so the caller must set the flag to match.
			if( 1 == bFlag0 )                                                              
			{                                                                  
			   iRet = stBaseInfo.pack(ref destBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			   }
			}                                                                  
			    
			iRet = destBuf.writeUInt8(bFlag1 );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			 
			// The same rule applies to stBoard: its body follows only when bFlag1 is 1.
			if( 1 == bFlag1 )                                                              
			{                                                                  
			   iRet = stBoard.pack(ref destBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			   }
			}                                                                  
			    
			iRet = destBuf.writeUInt8(bFlag2 );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			 
			if( 1 == bFlag2 )                                                              
			{                                                                  
			   iRet = stMe.pack(ref destBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			   }
			}                                                                  
			    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bFlag0 );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			 // When the flag is not 1, nothing more is read for this part and stBaseInfo keeps its
			 // previous contents.
			 if( 1 == bFlag0 )                                                                   
			 {                                                                       
			   iRet = stBaseInfo.unpack(ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			   }
			}                                                                       
                   
			iRet = srcBuf.readUInt8(ref bFlag1 );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			 if( 1 == bFlag1 )                                                                   
			 {                                                                       
			   iRet = stBoard.unpack(ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			   }
			}                                                                       
                   
			// stMe follows the same flag-then-body pattern, so pack and unpack must agree on the
			// flag values.
			iRet = srcBuf.readUInt8(ref bFlag2 );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			 if( 1 == bFlag2 )                                                                   
			 {                                                                       
			   iRet = stMe.unpack(ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			   }
			}                                                                       
			  
			return iRet;
		}
	}
	/// <summary>
	/// Three 32-bit values sent in the order dwUID, dwPlace, dwScore. Both version constants are 1,
	/// so every cutVer ends up as 1 and none is refused.
	/// </summary>
	public class FriendWRData
	{
		 public uint dwUID;
		 public uint dwPlace;
		 public uint dwScore;
		public FriendWRData()
		{
		}


		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			iRet = destBuf.writeUInt32(dwUID );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt32(dwPlace );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt32(dwScore );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads in the same order pack writes; if a read fails, the fields before it already
			// hold new values.
			iRet = srcBuf.readUInt32(ref dwUID );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwPlace );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwScore );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			return iRet;
		}
	}

}
