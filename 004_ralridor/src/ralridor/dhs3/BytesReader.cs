using System;
namespace ralridor.dhs3
{
	using Log = org.apache.commons.logging.Log;
	using LogFactory = org.apache.commons.logging.LogFactory;
	using List = java.util.List;
	using LinkedList = java.util.LinkedList;
	using StringBuilder = java.lang.StringBuilder;

	/// <summary>
	/// Buffer reader adding the data that arrives and managing a data flow
	/// </summary>
	public class BytesReader : object
	{
		internal Log log;

		/// <summary>
		/// Total length of buffer stored
		/// </summary>
		private Int32 received;

		/// <summary>
		/// Current read index
		/// </summary>
		private Int32 index;

		/// <summary>
		/// List of bytes received
		/// </summary>
		private List bytesReceived;

		/// <summary>
		/// Constructor
		/// </summary>
		public BytesReader()
		{
			this.log = LogFactory.getLog(ikvm.runtime.Util.getClassFromObject(this));
			this.received = 0;
			this.index = 0;
			this.bytesReceived = new LinkedList();
		}

		/// <summary>
		/// Add a buffer
		/// </summary>
		/// <param name="data"> new buffer of data </param>
		public virtual void addBuffer(byte[] data)
		{
			// Null or empty buffers are skipped, so every stored buffer holds at least one byte
			// and the read loop always makes progress.
			if (data != null && data.Length > 0)
			{
				// The array is stored, not copied. Changing it after adding changes unread data.
				bytesReceived.add(data);
				received += data.Length;
			}
			else
			{
				log.debug(new StringBuilder().append("AddBuffer failed: ").append(data == null ? "null" : "empty").append(" buffer").toString());
			}
		}

		/// <summary>
		/// Read bytes
		/// </summary>
		/// <param name="length"> number of bytes to read </param>
		/// <returns> array of bytes read </returns>
		public virtual byte[] readBytes(Int32 length)
		{
			// Reads are all or nothing. If fewer than length bytes are buffered, null is returned
			// and nothing is consumed.
			if (length > received || length < 1)
			{
				log.debug(new StringBuilder().append("ReadBytes failed: tried to read ").append(length).append(" bytes while containing ").append(received).append(" bytes").toString());
				return null;
			}
			byte[] bytes = new byte[length];
			Int32 pos = 0;
			// Example: buffers of 3 and 5 bytes with index 0, reading 4. It copies 3 bytes and
			// drops the first buffer, then copies 1 byte and leaves index at 1. received goes from
			// 8 to 4.
			while (pos < length)
			{
				byte[] buffer = (byte[])bytesReceived.get(0);
				Int32 remainingSize = buffer.Length - index;
				Int32 needsSize = length - pos;
				if (remainingSize > needsSize)
				{
					remainingSize = needsSize;
				}
				Array.Copy(buffer, index, bytes, pos, remainingSize);
				index += remainingSize;
				pos += remainingSize;
				// A used-up buffer is removed and index reset, so index always points into the
				// head buffer.
				if (index == buffer.Length)
				{
					bytesReceived.remove(0);
					index = 0;
				}
			}
			received -= length;
			return bytes;
		}

		/// <summary>
		/// get received length
		/// </summary>
		/// <returns> received </returns>
		public virtual Int32 getSize()
		{
			return received;
		}
	}
}
