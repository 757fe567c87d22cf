/*
 * Reads and writes a message record in binary form: five unsigned 32-bit header fields, then a
 * payload whose layout is picked by the message ID. pack and unpack walk the fields in the same
 * order, so any change to one must be mirrored in the other. Each first clamps the version
 * argument, then stops at the first error the buffer reports and returns it.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
   /// <summary>
   /// struct CSMulMsgHolderPara
   /// </summary>
   public class CSMulMsgHolderPara
   {
      #region Members
      public uint dwMsgID;
      public uint dwUdpServerTime;
      public uint dwAverageDelay;
      public uint dwClientUdpTime;
      public uint dwAccessCode;
      /// <summary>
      /// Created in the constructor, so it is not null after construction; dwMsgID chooses which of
      /// its layouts is written or read.
      /// </summary>
      public MulMsgPara stMsgPara;
      #endregion

      #region constructor
      public CSMulMsgHolderPara()
      {
         stMsgPara = new MulMsgPara();
      }

      /// <summary>
      /// cutVer is clamped against these two: 0 or anything above 345 becomes 345, 300 stays 300,
      /// and anything below 265, such as 200, is rejected with TDR_ERR_CUTVER_TOO_SMALL.
      /// </summary>
      public static readonly uint BASEVERSION = 265;
      public static readonly uint CURRVERSION = 345;
      #endregion
      /// <summary>
      /// Does nothing and always reports no error; the field values are left as they are.
      /// </summary>
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

         return ret;
      }


      /// <summary>
      /// Each write's result is checked at once, so after a failure no later field is written.
      /// </summary>
      public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
      {
         TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
         {
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
               cutVer = CURRVERSION;
            }
            if(cutVer < BASEVERSION)
            {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = destBuf.writeUInt32(dwMsgID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            ret = destBuf.writeUInt32(dwUdpServerTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            ret = destBuf.writeUInt32(dwAverageDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            ret = destBuf.writeUInt32(dwClientUdpTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            ret = destBuf.writeUInt32(dwAccessCode);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            // The payload is packed with dwMsgID as its selector, so dwMsgID must match the
            // payload's contents before pack is called.
            long select = (long)  dwMsgID;
            ret = stMsgPara.pack(select , ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         return ret;
      }

      /// <summary>
      /// Fields are overwritten in place; on an error, the fields read before it hold new values
      /// and the later ones keep their old values.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
         {
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
               cutVer = CURRVERSION;
            }
            if(cutVer < BASEVERSION)
            {
               return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwMsgID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            ret = srcBuf.readUInt32(ref dwUdpServerTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            ret = srcBuf.readUInt32(ref dwAverageDelay);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            ret = srcBuf.readUInt32(ref dwClientUdpTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            ret = srcBuf.readUInt32(ref dwAccessCode);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         {
            // The selector comes from the ID just read from srcBuf, not from what the object held
            // before.
            long select = (long)  dwMsgID;
            // construct creates the payload when it is null and resets it, so a payload newer
            // than cutVer, which unpack does not read, is left at its defaults.
            ret = stMsgPara.construct(select);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }
            ret = stMsgPara.unpack(select , ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

         }
         return ret;
      }
   }
}
