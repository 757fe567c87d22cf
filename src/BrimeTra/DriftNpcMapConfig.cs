/*
 * Holds twelve numeric settings, four Int32 and eight float, and converts them to and from a byte
 * buffer under the tsf4g_csharp_interface contract. The byte[] overloads of pack, unpack, load and
 * getSizeInfo check the array, wrap it in a TdrWriteBuf or TdrReadBuf, and pass it to the stream
 * overloads, which do the per-field work. pack writes the fields in declaration order, and unpack
 * and load read them back in that same order, so that order is the record layout. visualize walks
 * the same fields to build labelled text, and each method stops at the first error code and
 * returns it.
 */
using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
    /// <summary>
    /// No field has an initializer and construct assigns nothing, so a new instance holds zero in
    /// every field until the caller sets the fields directly or through unpack or load.
    /// </summary>
    public class DriftNpcMapConfig : tsf4g_csharp_interface
    {
        /// <summary>
        /// Oldest layout version accepted; a resolved cutVer below this makes pack, unpack and load
        /// return TDR_ERR_CUTVER_TOO_SMALL before the buffer is touched.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Newest layout version; a cutVer of 0 or above this is replaced by it, so with both
        /// constants at 1 every cutVer resolves to 1, e.g. 0 becomes 1 and 5 becomes 1.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// pack writes these fields in exactly this order and unpack and load read them in it;
        /// changing the order or type in one of those methods without the others shifts every later
        /// field.
        /// </summary>
        public Int32 iConfigID;
        public Int32 iZoneID;
        public Int32 iNpcGroupID;
        public float fInitSpeed;
        public float fZoneDistBegin;
        public float fZoneDistEnd;
        public float fGenerateDist;
        public float fNpcIntervalMin;
        public float fNpcIntervalMax;
        public float fBehideDestroyDist;
        public float fAheadDestroyDist;
        public Int32 iAliveNpcMaxNum;


        #region tsf4g_csharp_interface几个成员函数的实现
        /// <summary>
        /// Sets nothing and always reports TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, with
        /// TDR_ERR_INVALID_BUFFER_PARAMETER; for example a 16-byte array with size 48 fails here
        /// before anything is written.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf hostBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // The array reference and usedSize are taken back from the writer only on success;
                // after any failure usedSize keeps the value the caller passed in.
                buffer = hostBuf.getBeginPtr();
                usedSize = hostBuf.getUsedSize();
            }

            return iRet;
        }
        /// <summary>
        /// Resolves cutVer first, then writes the fields in a fixed order and stops at the first
        /// failed write; fields written before that failure stay in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one newer than this type knows, is replaced by CURRVERSION, so
            // both cases pack in the current layout.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // This runs after the clamp above, so cutVer is already between 1 and CURRVERSION
            // here; a failure returns before any write.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // Integers go through writeInt32 and floats through writeFloat; unpack and load must
            // read each field with the matching type or the fields after it are misread.
            iRet = destBuf.writeInt32(iConfigID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(iZoneID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(iNpcGroupID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // First of the eight floats, written back to back through fAheadDestroyDist, with one
            // more Int32 after them.
            iRet = destBuf.writeFloat(fInitSpeed);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fZoneDistBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fZoneDistEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fGenerateDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fNpcIntervalMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fNpcIntervalMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fBehideDestroyDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeFloat(fAheadDestroyDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(iAliveNpcMaxNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Same array checks as pack, but usedSize is assigned whether or not the read succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf hostBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref hostBuf, cutVer);
            usedSize = hostBuf.getUsedSize();
            return iRet;
        }
        /// <summary>
        /// Reads the fields in pack's order and stops at the first failed read; fields read before
        /// the failure hold new values while the rest keep their old ones, so a failed call can
        /// leave the object mixed.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Same clamp as pack, so a buffer packed with cutVer 0 and read with cutVer 0 both
            // resolve to CURRVERSION.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref iConfigID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iZoneID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iNpcGroupID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fInitSpeed);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fZoneDistBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fZoneDistEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fGenerateDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fNpcIntervalMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fNpcIntervalMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fBehideDestroyDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fAheadDestroyDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iAliveNpcMaxNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Same checks and wrapping as unpack, with usedSize likewise set on failure; it differs
        /// only in calling the stream load overload.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf hostBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = load(ref hostBuf, cutVer);
            usedSize = hostBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // srcBuf is passed by ref, so this acts on the caller's reader rather than a copy, and
            // it runs before the version check, even when that check then fails; apart from this
            // call the reads match unpack.
            srcBuf.disableEndian();

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref iConfigID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iZoneID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iNpcGroupID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fInitSpeed);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fZoneDistBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fZoneDistEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fGenerateDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fNpcIntervalMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fNpcIntervalMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fBehideDestroyDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readFloat(ref fAheadDestroyDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iAliveNpcMaxNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }


        /// <summary>
        /// Fills a fresh TdrVisualBuf and copies its text into buffer even when an entry fails, so
        /// a failed call returns the lines printed before the failing field.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            TdrVisualBuf hostBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref hostBuf, indent, separator);
            buffer = hostBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints one labelled entry per field in pack's order, integers with {0:d} and floats with
        /// {0:g}; indent and separator are passed unchanged to each printVariable call.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iConfigID]", "{0:d}", iConfigID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iZoneID]", "{0:d}", iZoneID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNpcGroupID]", "{0:d}", iNpcGroupID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // The float entries use the general format, unlike the integer entries before them.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fInitSpeed]", "{0:g}", fInitSpeed);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fZoneDistBegin]", "{0:g}", fZoneDistBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fZoneDistEnd]", "{0:g}", fZoneDistEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fGenerateDist]", "{0:g}", fGenerateDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fNpcIntervalMin]", "{0:g}", fNpcIntervalMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fNpcIntervalMax]", "{0:g}", fNpcIntervalMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fBehideDestroyDist]", "{0:g}", fBehideDestroyDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAheadDestroyDist]", "{0:g}", fAheadDestroyDist);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Last entry; iAliveNpcMaxNum is an Int32, so it goes back to {0:d}.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAliveNpcMaxNum]", "{0:d}", iAliveNpcMaxNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a bad array and otherwise whatever the
        /// stream overload returns, which is always TDR_ERR_HAVE_NOT_SET_SIZEINFO, so this never
        /// reports success.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf hostBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(hostBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Reads nothing from srcBuf and leaves sizeInfo at its incoming value.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion
    }
}
