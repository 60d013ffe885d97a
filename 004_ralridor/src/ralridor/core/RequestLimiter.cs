/*
 * Caps how many operations may be in flight at once. checkOperations runs an operation and counts
 * it only while it is under the cap, and the owner must call decrementCurrentOperations when that
 * operation finishes to free its slot.
 */
using System;
namespace ralridor.core
{
	using Log = org.apache.commons.logging.Log;
	using LogFactory = org.apache.commons.logging.LogFactory;
	using StringBuilder = java.lang.StringBuilder;

	public class RequestLimiter : object
	{
		private Log log;
		/// <summary>
		/// Zero, the default, means no cap.
		/// </summary>
		private Int32 maxOperations;
		private Int32 currentOperations;

		public virtual void setMaxOperations(Int32 maxOperations)
		{
			this.maxOperations = maxOperations;
		}

		public RequestLimiter() : base()
		{
			this.log = LogFactory.getLog(ikvm.runtime.Util.getClassFromObject(this));
			this.maxOperations = 0;
			this.currentOperations = 0;
		}

		public virtual void checkOperations(ZaldatoOperation zaldatoOperation)
		{
			// With maxOperations 2 and two operations already counted, a third is only logged and
			// not run; nothing is queued here, so the caller must offer it again later.
			if (this.maxOperations == 0 || this.currentOperations < this.maxOperations)
			{
				zaldatoOperation.execute();
				// The count rises only after execute returns, so an operation whose execute throws
				// takes no slot.
				this.currentOperations++;
			}
			else
			{
				log.info(new StringBuilder().append("Max request reached on ").append(zaldatoOperation.name).append(" ! maxOperations=").append(maxOperations).toString());
			}
		}

		public virtual void decrementCurrentOperations()
		{
			this.currentOperations--;
		}
	}
}
