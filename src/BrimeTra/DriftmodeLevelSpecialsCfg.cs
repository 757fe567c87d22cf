/*
 * Holds one per-map configuration record made of fixed-capacity arrays and one-byte counts, and
 * converts it to and from the TDR buffer library's binary and text forms. pack writes every field
 * in declaration order into a TdrWriteBuf. unpack and load read that same order back into the
 * object, and load differs only by disabling endian handling on the read buffer first. visualize
 * renders a labelled text dump. Each byte[] overload validates the buffer, wraps it and hands off
 * to the buffer overload, and every step returns the first non-success code at once, so a failure
 * leaves partial output.
 */
namespace BrimeTra
{
	/// <summary>
	/// Wire layout, in order: three uint32 values, a count byte, two 20-slot uint32 arrays, a count
	/// byte, two 8-slot uint32 arrays, a count byte, one 10-slot uint32 array, a count byte, then
	/// six 10-slot arrays (uint32, uint32, float, int32, uint32, int32). At 4 bytes per 32-bit
	/// value and 1 per count byte, that is 12+1+160+1+64+1+40+1+240 = 520 bytes, the same for every
	/// record.
	/// </summary>
	public class DriftModeLevelSpecialsCfg : tsf4g_csharp_interface
	{
		/// <summary>
		/// The three leading uint32 fields, serialized first and in this order by pack, unpack and
		/// load.
		/// </summary>
		public uint dwMapSpecialCfgIndex;
		public uint dwMapID;
		public uint dwMaxSmallN2o;
		/// <summary>
		/// Count byte written just before N2oID and N2oAdd. The serializers never read it back into
		/// their logic: all 20 slots of both arrays go on the wire whatever it holds, and nothing
		/// compares it with 20.
		/// </summary>
		public byte bN2oNum;
		public uint[] N2oID;
		public uint[] N2oAdd;
		/// <summary>
		/// Count byte for DynamicCollisions and TriggerRound; like bN2oNum, it does not limit how
		/// many of the 8 slots are written or read.
		/// </summary>
		public byte bDynamicCollisionNum;
		public uint[] DynamicCollisions;
		public uint[] TriggerRound;
		/// <summary>
		/// Count byte for StaticCollisions; all 10 slots are serialized regardless of its value.
		/// </summary>
		public byte bStaticCollisionNum;
		public uint[] StaticCollisions;
		/// <summary>
		/// Count byte for the six Npc arrays below; each of them is serialized at its full 10 slots
		/// whatever this holds.
		/// </summary>
		public byte bCreatNpcNum;
		public uint[] NpcIndex;
		public uint[] NpcCarID;
		/// <summary>
		/// The only float array; it uses writeFloat/readFloat and is shown with the {0:g} format,
		/// unlike the integer arrays around it.
		/// </summary>
		public float[] NpcInitDistance;
		public int[] NpcInitChannel;
		public uint[] NpcTriggerRound;
		public int[] NpcType;
		/// <summary>
		/// These bound the cutVer argument of pack, unpack and load: 0 or anything above
		/// CURRVERSION is clamped to CURRVERSION, and anything below BASEVERSION is rejected. Both
		/// are 1, so no field is version-gated and every record uses the one layout.
		/// </summary>
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		/// <summary>
		/// Allocates each array at its fixed capacity. The serializers index slots 0 to capacity-1
		/// without checking Length, so any array assigned later must be at least this long or an
		/// IndexOutOfRangeException is thrown part way through.
		/// </summary>
		public DriftModeLevelSpecialsCfg()
		{
			this.N2oID = new uint[20];
			this.N2oAdd = new uint[20];
			this.DynamicCollisions = new uint[8];
			this.TriggerRound = new uint[8];
			this.StaticCollisions = new uint[10];
			this.NpcIndex = new uint[10];
			this.NpcCarID = new uint[10];
			this.NpcInitDistance = new float[10];
			this.NpcInitChannel = new int[10];
			this.NpcTriggerRound = new uint[10];
			this.NpcType = new int[10];
		}
		/// <summary>
		/// Returns success without touching any field; the constructor has already done all
		/// allocation.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		/// <summary>
		/// Rejects a null or empty buffer, or a size larger than buffer.Length, with
		/// TDR_ERR_INVALID_BUFFER_PARAMETER. A size too small for the record makes one of the write
		/// calls fail and that code is returned.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.pack(ref destBuf, cutVer);
			// buffer and usedSize are updated only on success; on failure the caller's values stay
			// as they were.
			if (result == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				// The caller's reference is replaced by the array the write buffer reports as its
				// start.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return result;
		}
		/// <summary>
		/// Writes each field in the fixed wire order. A failing write returns its code at once,
		/// leaving the bytes written so far in destBuf.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Clamp example: cutVer 0 becomes 1, cutVer 7 becomes 1, cutVer 1 stays 1.
			if (cutVer == 0u || DriftModeLevelSpecialsCfg.CURRVERSION < cutVer)
			{
				cutVer = DriftModeLevelSpecialsCfg.CURRVERSION;
			}
			// Tested after the clamp, so only a nonzero cutVer below BASEVERSION reaches this
			// error.
			if (DriftModeLevelSpecialsCfg.BASEVERSION > cutVer)
			{
				errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwMapSpecialCfgIndex);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwMapID);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwMaxSmallN2o);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The count goes out before its arrays, but the loops below do not use it.
			errorType = destBuf.writeUInt8(this.bN2oNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// All 20 slots are written, unused ones included, which keeps the record length
			// constant.
			for (int i = 0; i < 20; i++)
			{
				errorType = destBuf.writeUInt32(this.N2oID[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 20; i++)
			{
				errorType = destBuf.writeUInt32(this.N2oAdd[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// Same pattern as bN2oNum: the count is written, then both 8-slot arrays in full.
			errorType = destBuf.writeUInt8(this.bDynamicCollisionNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 8; i++)
			{
				errorType = destBuf.writeUInt32(this.DynamicCollisions[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 8; i++)
			{
				errorType = destBuf.writeUInt32(this.TriggerRound[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.writeUInt8(this.bStaticCollisionNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.writeUInt32(this.StaticCollisions[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// The six NPC arrays follow as separate runs, not interleaved per NPC: all ten
			// NpcIndex values, then all ten NpcCarID values, and so on.
			errorType = destBuf.writeUInt8(this.bCreatNpcNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.writeUInt32(this.NpcIndex[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.writeUInt32(this.NpcCarID[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				// The NPC arrays mix unsigned, float and signed writes; unpack and load must use
				// the matching read call for each array or the values come back reinterpreted.
				errorType = destBuf.writeFloat(this.NpcInitDistance[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.writeInt32(this.NpcInitChannel[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.writeUInt32(this.NpcTriggerRound[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.writeInt32(this.NpcType[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		/// <summary>
		/// Same buffer validation as pack. Unlike pack, usedSize is assigned whether or not the
		/// inner unpack succeeds.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}
		/// <summary>
		/// Reads straight into this object's fields through ref, in pack's order. A failure part
		/// way leaves earlier fields overwritten and later ones holding their previous values, so
		/// the object is then a mix of old and new data.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Same cutVer clamp and BASEVERSION check as pack, so a record packed with a given
			// cutVer reads back with the same one.
			if (cutVer == 0u || DriftModeLevelSpecialsCfg.CURRVERSION < cutVer)
			{
				cutVer = DriftModeLevelSpecialsCfg.CURRVERSION;
			}
			if (DriftModeLevelSpecialsCfg.BASEVERSION > cutVer)
			{
				errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwMapSpecialCfgIndex);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwMapID);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwMaxSmallN2o);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bN2oNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Fills the existing 20-slot array; the bN2oNum just read does not shorten the loop.
			for (int i = 0; i < 20; i++)
			{
				errorType = srcBuf.readUInt32(ref this.N2oID[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 20; i++)
			{
				errorType = srcBuf.readUInt32(ref this.N2oAdd[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = srcBuf.readUInt8(ref this.bDynamicCollisionNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 8; i++)
			{
				errorType = srcBuf.readUInt32(ref this.DynamicCollisions[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 8; i++)
			{
				errorType = srcBuf.readUInt32(ref this.TriggerRound[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = srcBuf.readUInt8(ref this.bStaticCollisionNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readUInt32(ref this.StaticCollisions[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// The six NPC arrays are read back in the same run order pack used.
			errorType = srcBuf.readUInt8(ref this.bCreatNpcNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readUInt32(ref this.NpcIndex[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readUInt32(ref this.NpcCarID[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readFloat(ref this.NpcInitDistance[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readInt32(ref this.NpcInitChannel[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readUInt32(ref this.NpcTriggerRound[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readInt32(ref this.NpcType[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		/// <summary>
		/// Same validation and usedSize handling as the unpack wrapper, but delegates to load.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}
		/// <summary>
		/// Mirrors unpack field for field; the field order and read calls must stay identical to
		/// unpack and pack.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Called before anything else and the only difference from unpack. srcBuf is passed by
			// ref, so the change is made on the caller's buffer.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || DriftModeLevelSpecialsCfg.CURRVERSION < cutVer)
			{
				cutVer = DriftModeLevelSpecialsCfg.CURRVERSION;
			}
			if (DriftModeLevelSpecialsCfg.BASEVERSION > cutVer)
			{
				errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return errorType;
			}
			// From here on the reads match unpack exactly, including the partial-update behaviour
			// on failure.
			errorType = srcBuf.readUInt32(ref this.dwMapSpecialCfgIndex);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwMapID);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwMaxSmallN2o);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bN2oNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 20; i++)
			{
				errorType = srcBuf.readUInt32(ref this.N2oID[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 20; i++)
			{
				errorType = srcBuf.readUInt32(ref this.N2oAdd[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = srcBuf.readUInt8(ref this.bDynamicCollisionNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 8; i++)
			{
				errorType = srcBuf.readUInt32(ref this.DynamicCollisions[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 8; i++)
			{
				errorType = srcBuf.readUInt32(ref this.TriggerRound[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = srcBuf.readUInt8(ref this.bStaticCollisionNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readUInt32(ref this.StaticCollisions[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = srcBuf.readUInt8(ref this.bCreatNpcNum);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readUInt32(ref this.NpcIndex[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readUInt32(ref this.NpcCarID[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readFloat(ref this.NpcInitDistance[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readInt32(ref this.NpcInitChannel[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readUInt32(ref this.NpcTriggerRound[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = srcBuf.readInt32(ref this.NpcType[i]);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		/// <summary>
		/// buffer receives the text built so far even when the inner visualize fails.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return result;
		}
		/// <summary>
		/// Scalars go through printVariable with a bracketed name; arrays get a printArray header,
		/// then every slot with a leading space, then the separator character. Stops at the first
		/// error code.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// The uint32 fields use {0:d}, plain decimal.
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMapSpecialCfgIndex]", "{0:d}", new object[]
			{
				this.dwMapSpecialCfgIndex
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMapID]", "{0:d}", new object[]
			{
				this.dwMapID
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaxSmallN2o]", "{0:d}", new object[]
			{
				this.dwMaxSmallN2o
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Count bytes print as two-digit hex: a count of 12 prints as 0x0c, 255 as 0xff.
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bN2oNum]", "0x{0:x2}", new object[]
			{
				this.bN2oNum
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// printArray is given the capacity 20, not bN2oNum, and the loop prints all 20 slots.
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[N2oID]", 20L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 20; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.N2oID[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// The separator character is appended after the last slot to close the array entry.
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[N2oAdd]", 20L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 20; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.N2oAdd[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Same hex format as bN2oNum, followed by the 8-slot arrays.
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bDynamicCollisionNum]", "0x{0:x2}", new object[]
			{
				this.bDynamicCollisionNum
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[DynamicCollisions]", 8L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 8; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.DynamicCollisions[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[TriggerRound]", 8L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 8; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.TriggerRound[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bStaticCollisionNum]", "0x{0:x2}", new object[]
			{
				this.bStaticCollisionNum
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[StaticCollisions]", 10L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.StaticCollisions[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Last count byte; the six NPC arrays follow, each printed at its full 10 slots.
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bCreatNpcNum]", "0x{0:x2}", new object[]
			{
				this.bCreatNpcNum
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[NpcIndex]", 10L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.NpcIndex[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[NpcCarID]", 10L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.NpcCarID[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[NpcInitDistance]", 10L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				// {0:g} is general float format, so 12.5f prints as 12.5.
				errorType = destBuf.sprintf(" {0:g}", new object[]
				{
					this.NpcInitDistance[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[NpcInitChannel]", 10L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.NpcInitChannel[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[NpcTriggerRound]", 10L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.NpcTriggerRound[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[NpcType]", 10L);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			for (int i = 0; i < 10; i++)
			{
				errorType = destBuf.sprintf(" {0:d}", new object[]
				{
					this.NpcType[i]
				});
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// Closes the final array entry, the last text this method adds.
			errorType = destBuf.sprintf("{0}", new object[]
			{
				separator
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Validates and wraps like the other byte[] overloads, but the inner overload never reads
		/// the buffer.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.getSizeInfo(srcBuf, ref sizeInfo);
			return result;
		}
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so no size
		/// can be obtained through this type.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
