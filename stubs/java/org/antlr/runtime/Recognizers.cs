// Stand-in for the ANTLR 3 runtime's recognizers (org.antlr.runtime): the follow-set stack, token
// matching, error reports and resynchronisation that generated parsers and lexers call, and the
// prediction tables (DFA) a generated lexer picks its token rule with.
using System.Collections.Generic;

namespace org.antlr.runtime
{
	/// <summary>Token types as bits: bit n of word n / 64 set means type n is in the set.</summary>
	public class BitSet : java.lang.Object
	{
		private long[] bits;

		public BitSet(long[] bits) { this.bits = bits; }

		public virtual bool member(int el)
		{
			return el >= 0 && (el >> 6) < bits.Length && (bits[el >> 6] & (1L << (el & 63))) != 0;
		}

		public virtual void orInPlace(BitSet a)
		{
			if (a.bits.Length > bits.Length) System.Array.Resize(ref bits, a.bits.Length);
			for (int i = 0; i < a.bits.Length; i++) bits[i] |= a.bits[i];
		}
	}

	/// <summary>What a recognizer and the recognizers it delegates to share while they run.</summary>
	public class RecognizerSharedState : java.lang.Object
	{
		public BitSet[] following = new BitSet[100];
		public int _fsp = -1;
		public bool errorRecovery;
		public int lastErrorIndex = -1;
		public bool failed;
		public int syntaxErrors;
		public int backtracking;
		/// <summary>Per rule, where a backtracking attempt that started at a token index stopped (-1: failed).</summary>
		public java.util.Map[] ruleMemo;
		public int tokenStartCharIndex = -1, tokenStartLine, tokenStartCharPositionInLine;
		public int channel, type;
	}

	public abstract class BaseRecognizer : java.lang.Object
	{
		public const int DEFAULT_TOKEN_CHANNEL = Token.DEFAULT_CHANNEL;
		public const int HIDDEN = Token.HIDDEN_CHANNEL;

		public RecognizerSharedState state;

		protected BaseRecognizer(RecognizerSharedState state) { this.state = state ?? new RecognizerSharedState(); }

		/// <summary>Consumes the expected token and returns it; a mismatch throws, for the rule to report and recover, or while backtracking marks the attempt failed.</summary>
		public virtual object match(IntStream input, int ttype, BitSet follow)
		{
			if (input.LA(1) != ttype && state.backtracking > 0)
			{
				state.failed = true;
				return null;
			}
			if (input.LA(1) != ttype) throw new MismatchedTokenException(ttype, input);
			object matched = ((TokenStream)input).LT(1);
			input.consume();
			state.errorRecovery = false;
			state.failed = false;
			return matched;
		}

		/// <summary>While backtracking: whether the rule already ran from this token; if so the input moves to where it stopped, or the attempt fails as it did.</summary>
		public virtual bool alreadyParsedRule(IntStream input, int ruleIndex)
		{
			java.util.Map memo = state.ruleMemo[ruleIndex];
			java.lang.Integer stop = memo == null ? null : (java.lang.Integer)memo.get(java.lang.Integer.valueOf(input.index()));
			if (stop == null) return false;
			// A token stream's markers are its indexes.
			if (stop.intValue() < 0) state.failed = true;
			else input.rewind(stop.intValue());
			return true;
		}

		public virtual void memoize(IntStream input, int ruleIndex, int ruleStartIndex)
		{
			if (state.ruleMemo[ruleIndex] == null) state.ruleMemo[ruleIndex] = new java.util.HashMap();
			state.ruleMemo[ruleIndex].put(java.lang.Integer.valueOf(ruleStartIndex), java.lang.Integer.valueOf(state.failed ? -1 : input.index()));
		}

		public virtual void pushFollow(BitSet fset)
		{
			if (state._fsp + 1 >= state.following.Length) System.Array.Resize(ref state.following, state.following.Length * 2);
			state.following[++state._fsp] = fset;
		}

		/// <summary>Reports the first error of a run of them; the others wait until a token matches again.</summary>
		public virtual void reportError(RecognitionException e)
		{
			if (state.errorRecovery) return;
			state.syntaxErrors++;
			state.errorRecovery = true;
			displayRecognitionError(getTokenNames(), e);
		}

		public virtual void displayRecognitionError(string[] tokenNames, RecognitionException e)
		{
			emitErrorMessage("line " + e.line + ":" + e.charPositionInLine + " " + getErrorMessage(e, tokenNames));
		}

		public virtual string getErrorMessage(RecognitionException e, string[] tokenNames)
		{
			string input = e.token != null ? (e.token.getType() == Token.EOF ? "<EOF>" : e.token.getText()) : e.c == Token.EOF ? "<EOF>" : ((char)e.c).ToString();
			if (e is MismatchedTokenException m)
			{
				string expecting = m.expecting == Token.EOF ? "EOF" : tokenNames != null && m.expecting >= 0 && m.expecting < tokenNames.Length ? tokenNames[m.expecting] : ((char)m.expecting).ToString();
				return "mismatched input '" + input + "' expecting " + expecting;
			}
			if (e is EarlyExitException) return "required (...)+ loop did not match anything at input '" + input + "'";
			if (e is MismatchedSetException) return "mismatched input '" + input + "' expecting set";
			return "no viable alternative at input '" + input + "'";
		}

		/// <summary>Writes the message to System.err; recognizers override it to report elsewhere.</summary>
		public virtual void emitErrorMessage(string msg)
		{
			java.lang.System.err.println(msg);
		}

		/// <summary>Skips tokens up to one that may follow a rule in progress; at least one when the last error stood at the same place.</summary>
		public virtual void recover(IntStream input, RecognitionException re)
		{
			if (state.lastErrorIndex == input.index()) input.consume();
			state.lastErrorIndex = input.index();
			BitSet followSet = new BitSet(new long[1]);
			for (int i = 0; i <= state._fsp; i++) followSet.orInPlace(state.following[i]);
			for (int ttype = input.LA(1); ttype != Token.EOF && !followSet.member(ttype); ttype = input.LA(1)) input.consume();
		}

		public virtual int getNumberOfSyntaxErrors() { return state.syntaxErrors; }

		public virtual string[] getTokenNames() { return null; }

		public virtual string getGrammarFileName() { return null; }
	}

	/// <summary>A prediction table: from state 0 the input's characters lead to an accept state, whose number is the alternative.</summary>
	public class DFA : java.lang.Object
	{
		protected short[] eot, eof, accept, special;
		protected char[] min, max;
		protected short[][] transition;
		protected int decisionNumber;
		protected BaseRecognizer recognizer;

		/// <summary>The alternative; the input is rewound to where it was. A character no edge takes throws NoViableAltException.</summary>
		public virtual int predict(IntStream input)
		{
			int mark = input.mark();
			try
			{
				for (int s = 0; ;)
				{
					if (accept[s] >= 1) return accept[s];
					int la = input.LA(1);
					char c = (char)la;
					int next = c >= min[s] && c <= max[s] ? transition[s][c - min[s]] : -1;
					// No edge for c: the end-of-token edge, else the end-of-file one.
					if (next < 0) next = eot[s];
					if (next < 0)
					{
						if (la == Token.EOF && eof[s] >= 0) return accept[eof[s]];
						throw new NoViableAltException(getDescription(), decisionNumber, s, input);
					}
					s = next;
					input.consume();
				}
			}
			finally
			{
				input.rewind(mark);
			}
		}

		public virtual string getDescription() { return "n/a"; }

		/// <summary>Expands (count, value) pairs of characters into shorts; \uFFFF stands for -1.</summary>
		public static short[] unpackEncodedString(string encoded)
		{
			List<short> data = new List<short>();
			for (int i = 0; i + 1 < encoded.Length; i += 2)
				for (int n = 0; n < encoded[i]; n++) data.Add((short)encoded[i + 1]);
			return data.ToArray();
		}

		public static char[] unpackEncodedStringToUnsignedChars(string encoded)
		{
			List<char> data = new List<char>();
			for (int i = 0; i + 1 < encoded.Length; i += 2)
				for (int n = 0; n < encoded[i]; n++) data.Add(encoded[i + 1]);
			return data.ToArray();
		}
	}

	public abstract class Parser : BaseRecognizer
	{
		public TokenStream input;

		public Parser(TokenStream input, RecognizerSharedState state) : base(state) { this.input = input; }
	}

	/// <summary>Turns characters into tokens: mTokens matches one and sets state.type and state.channel.</summary>
	public abstract class Lexer : BaseRecognizer, TokenSource
	{
		public CharStream input;

		public Lexer() : base(null) { }

		public Lexer(CharStream input, RecognizerSharedState state) : base(state) { this.input = input; }

		public abstract void mTokens();

		/// <summary>The next token; one that fails to match is reported and its first character skipped.</summary>
		public virtual Token nextToken()
		{
			while (true)
			{
				state.channel = Token.DEFAULT_CHANNEL;
				state.tokenStartCharIndex = input.index();
				state.tokenStartLine = input.getLine();
				state.tokenStartCharPositionInLine = input.getCharPositionInLine();
				if (input.LA(1) == Token.EOF) return new CommonToken(Token.EOF, Token.DEFAULT_CHANNEL, "<EOF>", input.getLine(), input.getCharPositionInLine());
				try
				{
					mTokens();
					return new CommonToken(state.type, state.channel, input.substring(state.tokenStartCharIndex, input.index() - 1), state.tokenStartLine, state.tokenStartCharPositionInLine);
				}
				catch (RecognitionException re)
				{
					reportError(re);
					recover(re);
				}
			}
		}

		public virtual void match(string s)
		{
			foreach (char c in s) match(c);
		}

		public virtual void match(int c)
		{
			if (input.LA(1) != c) throw new MismatchedTokenException(c, input);
			input.consume();
		}

		public virtual void recover(RecognitionException re)
		{
			input.consume();
		}
	}
}
