/*
 * Holds a tandem directory number and two flags in memory only. The directory number is
 * normalised, so its getter never returns null.
 */
using java.lang;
using IKVM.Attributes;
using java.@lang;

namespace ralridor.impl
{
	public class TandemImpl : Object, Tandem
	{
		[LineNumberTable(5)]
		public TandemImpl()
		{
		}

		public virtual string getTandemDirectoryNumber()
		{
			return (tandemDirectoryNumber == null) ? "" : tandemDirectoryNumber;
		}

		public virtual void setTandemDirectoryNumber(string tandemDirectoryNumber)
		{
			this.tandemDirectoryNumber = ((tandemDirectoryNumber == null) ? "" : tandemDirectoryNumber);
		}

		public virtual bool isPrincipalSet()
		{
			return principalSet;
		}

		public virtual void setPrincipalSet(bool isPrincipalSet)
		{
			this.principalSet = isPrincipalSet;
		}

		public virtual bool isPartialOcc()
		{
			return partialOcc;
		}

		public virtual void setPartialOcc(bool _isPartialOcc)
		{
			this.partialOcc = _isPartialOcc;
		}

		[LineNumberTable(41)]
		public virtual bool isInTandem()
		{
			// Before the setter runs the field is null, and after setTandemDirectoryNumber(null)
			// it is "". Both give false, so only a non-empty number counts as in tandem.
			return tandemDirectoryNumber != null && !String.instancehelper_isEmpty(tandemDirectoryNumber);
		}

		private string tandemDirectoryNumber;

		private bool principalSet;

		private bool partialOcc;
	}
}
