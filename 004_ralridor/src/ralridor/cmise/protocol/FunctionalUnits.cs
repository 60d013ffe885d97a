/*
 * Five independent flags, read with is-getters and written with setters that return the same
 * instance, so several can be set in one chain.
 */
namespace ralridor.cmise.protocol
{
	using java.lang;

	/// <summary>
	/// The optional parts of the protocol a connection asks for; all start false.
	/// </summary>
	public class FunctionalUnits : java.lang.Object
	{
		private bool multipleObjectSelection;

		private bool filter;

		private bool multipleReply;

		private bool extendedService;

		private bool cancelGet;

		public FunctionalUnits()
		{
		}

		public virtual bool isMultipleObjectSelection()
		{
			return multipleObjectSelection;
		}

		/// <summary>
		/// Setting one flag leaves the other four unchanged, and no combination of flags is
		/// rejected.
		/// </summary>
		public virtual FunctionalUnits setMultipleObjectSelection(bool multipleObjectSelection)
		{
			this.multipleObjectSelection = multipleObjectSelection;
			return this;
		}

		public virtual bool isFilter()
		{
			return filter;
		}

		public virtual FunctionalUnits setFilter(bool filter)
		{
			this.filter = filter;
			return this;
		}

		public virtual bool isMultipleReply()
		{
			return multipleReply;
		}

		public virtual FunctionalUnits setMultipleReply(bool multipleReply)
		{
			this.multipleReply = multipleReply;
			return this;
		}

		public virtual bool isExtendedService()
		{
			return extendedService;
		}

		public virtual bool isCancelGet()
		{
			return cancelGet;
		}

		/// <summary>
		/// Returns this like the other setters, so the calls can be chained in any order.
		/// </summary>
		public virtual FunctionalUnits setCancelGet(bool cancelGet)
		{
			this.cancelGet = cancelGet;
			return this;
		}
	}
}
