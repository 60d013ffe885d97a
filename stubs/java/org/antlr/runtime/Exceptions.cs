// Stand-in for the ANTLR 3 runtime's recognition errors (org.antlr.runtime): each one records where
// in the input it was raised.
namespace org.antlr.runtime
{
	public class RecognitionException : java.lang.Exception
	{
		public IntStream input;
		public Token token;
		public int c;
		public int line;
		public int charPositionInLine;

		public RecognitionException() { }

		public RecognitionException(IntStream input)
		{
			this.input = input;
			if (input is TokenStream tokens)
			{
				token = tokens.LT(1);
				line = token.getLine();
				charPositionInLine = token.getCharPositionInLine();
			}
			else if (input is CharStream chars)
			{
				c = input.LA(1);
				line = chars.getLine();
				charPositionInLine = chars.getCharPositionInLine();
			}
		}

		public override string toString()
		{
			return base.toString() + (input == null ? "" : " at line " + line + ":" + charPositionInLine);
		}
	}

	public class MismatchedTokenException : RecognitionException
	{
		public int expecting;

		public MismatchedTokenException(int expecting, IntStream input) : base(input) { this.expecting = expecting; }
	}

	public class MismatchedSetException : RecognitionException
	{
		public MismatchedSetException(BitSet expecting, IntStream input) : base(input) { }
	}

	public class NoViableAltException : RecognitionException
	{
		/// <summary>
		/// Description, decision and state numbers are dropped, unlike ANTLR, which keeps them as
		/// public fields, as it keeps the expected set above.
		/// </summary>
		public NoViableAltException(string grammarDecisionDescription, int decisionNumber, int stateNumber, IntStream input) : base(input) { }
	}

	public class EarlyExitException : RecognitionException
	{
		public EarlyExitException(int decisionNumber, IntStream input) : base(input) { }
	}
}
