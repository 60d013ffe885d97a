/*
 * Splits filter-expression text into tokens for an ANTLR 3 parser: the keywords and, or, not,
 * exists, startsWith, endsWith, contains and then; the operators =, >= and <=; parentheses;
 * identifiers; double-quoted literals; and whitespace. For each token, the base Lexer calls
 * mTokens. mTokens asks the table-driven DFA4 to predict one of 16 alternatives from lookahead,
 * then runs the matching rule method, which consumes the characters and sets state.type and
 * state.channel. The prediction tables are packed strings, unpacked once in the static constructor
 * and shared by every DFA4 instance. Whitespace is put on channel 99, so a parser reading the
 * default channel never sees it.
 */
namespace ralridor.smase
{
	public class FilterLexer : org.antlr.runtime.Lexer
	{
		/// <summary>
		/// Token type numbers start at 4 because ANTLR 3 reserves 0 to 3 for its own markers.
		/// </summary>
		public const int EOF = -1;
		public const int And = 4;
		public const int ClosePar = 5;
		public const int Contains = 6;
		public const int EndsWith = 7;
		public const int Equal = 8;
		public const int GreaterOrEqual = 9;
		public const int Id = 10;
		public const int IsPresent = 11;
		public const int LessOrEqual = 12;
		public const int Literal = 13;
		public const int Not = 14;
		public const int OpenPar = 15;
		public const int Or = 16;
		public const int StartsWith = 17;
		public const int Then = 18;
		public const int Ws = 19;

		/// <summary>
		/// Equals ANTLR's standard hidden channel number, so token streams filtering on the default
		/// channel 0 drop these tokens.
		/// </summary>
		private const int HiddenChannel = 99;

		/// <summary>
		/// Shared prediction automaton that mTokens queries before every token.
		/// </summary>
		protected internal FilterLexer.DFA4 dfa4;

		// eot, min, max, accept and the rows holding \uFFFF were empty: rebuilt from the token rules,
		// with the states numbered as the rows that were kept number them.
		internal const string DFA4_eotS = "\u0001\uFFFF\u0003\u000D\u0003\uFFFF\u0004\u000D\u0005\uFFFF\u0001\u000D\u0001\u0019\u0006\u000D\u0001 \u0001\uFFFF\u0001!\u0005\u000D\u0002\uFFFF\u0003\u000D\u0001*\u0004\u000D\u0001\uFFFF\u0001\u000D\u00010\u0003\u000D\u0001\uFFFF\u0003\u000D\u00017\u0001\u000D\u00019\u0001\uFFFF\u0001\u000D\u0001\uFFFF\u0001;\u0001\uFFFF";
		internal const string DFA4_eofS = "<\uFFFF";
		internal const string DFA4_minS = "\u0001\u0009\u0001n\u0001r\u0001o\u0003\u0000\u0001n\u0001t\u0001h\u0001o\u0005\u0000\u0001d\u00010\u0001t\u0001i\u0001d\u0001a\u0001e\u0001n\u00010\u0001\u0000\u00010\u0002s\u0001r\u0001n\u0001t\u0002\u0000\u0001t\u0001W\u0001t\u00010\u0001a\u0001s\u0001i\u0001s\u0001\u0000\u0001i\u00010\u0001t\u0001W\u0001n\u0001\u0000\u0001h\u0001i\u0001s\u00010\u0001t\u00010\u0001\u0000\u0001h\u0001\u0000\u00010\u0001\u0000";
		internal const string DFA4_maxS = "\u0001z\u0001n\u0001r\u0001o\u0003\u0000\u0001x\u0001t\u0001h\u0001o\u0005\u0000\u0001d\u0001z\u0001t\u0001i\u0001d\u0001a\u0001e\u0001n\u0001z\u0001\u0000\u0001z\u0002s\u0001r\u0001n\u0001t\u0002\u0000\u0001t\u0001W\u0001t\u0001z\u0001a\u0001s\u0001i\u0001s\u0001\u0000\u0001i\u0001z\u0001t\u0001W\u0001n\u0001\u0000\u0001h\u0001i\u0001s\u0001z\u0001t\u0001z\u0001\u0000\u0001h\u0001\u0000\u0001z\u0001\u0000";
		internal const string DFA4_acceptS = "\u0004\uFFFF\u0001\u0004\u0001\u0005\u0001\u0006\u0004\uFFFF\u0001\u000C\u0001\u000D\u0001\u000E\u0001\u000F\u0001\u0010\u0009\uFFFF\u0001\u0002\u0006\uFFFF\u0001\u0001\u0001\u0003\u0008\uFFFF\u0001\u0009\u0005\uFFFF\u0001\u0007\u0006\uFFFF\u0001\u000B\u0001\uFFFF\u0001\u000A\u0001\uFFFF\u0001\u0008";
		internal const string DFA4_specialS = "<\uFFFF}>";

		/// <summary>
		/// Filled in the static constructor from the packed strings above, and referenced, not
		/// copied, by every DFA4.
		/// </summary>
		internal static readonly string[] DFA4_transitionS;
		internal static readonly short[] DFA4_eot;
		internal static readonly short[] DFA4_eof;
		internal static readonly char[] DFA4_min;
		internal static readonly char[] DFA4_max;
		internal static readonly short[] DFA4_accept;
		internal static readonly short[] DFA4_special;
		internal static readonly short[][] DFA4_transition;

		static FilterLexer()
		{
			DFA4_transitionS = new string[]
			{
				"\u0002\u000F\u0001\uFFFF\u0002\u000F\u0012\uFFFF\u0001\u000F\u0001\uFFFF\u0001\u000E\u0005\uFFFF\u0001\u000B\u0001\u000C\u0006\uFFFF\u000A\u000D\u0002\uFFFF\u0001\u0006\u0001\u0004\u0001\u0005\u0002\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u0001\u0001\u0001\u000D\u0001\u000A\u0001\u000D\u0001\u0007\u0008\u000D\u0001\u0003\u0001\u0002\u0003\u000D\u0001\u0008\u0001\u0009\u0006\u000D", "\u0001\u0010", "\u0001\u0011", "\u0001\u0012", "", "", "", "\u0001\u0014\u0009\uFFFF\u0001\u0013", "\u0001\u0015", "\u0001\u0016",
				"\u0001\u0017", "", "", "", "", "", "\u0001\u0018", "\u000A\u000D\u0007\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u001A\u000D", "\u0001\u001A", "\u0001\u001B",
				"\u0001\u001C", "\u0001\u001D", "\u0001\u001E", "\u0001\u001F", "\u000A\u000D\u0007\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u001A\u000D", "", "\u000A\u000D\u0007\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u001A\u000D", "\u0001\"", "\u0001#", "\u0001$",
				"\u0001%", "\u0001&", "", "", "\u0001'", "\u0001(", "\u0001)", "\u000A\u000D\u0007\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u001A\u000D", "\u0001+", "\u0001,",
				"\u0001-", "\u0001.", "", "\u0001/", "\u000A\u000D\u0007\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u001A\u000D", "\u00011", "\u00012", "\u00013", "", "\u00014",
				"\u00015", "\u00016", "\u000A\u000D\u0007\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u001A\u000D", "\u00018", "\u000A\u000D\u0007\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u001A\u000D", "", "\u0001:", "", "\u000A\u000D\u0007\uFFFF\u001A\u000D\u0004\uFFFF\u0001\u000D\u0001\uFFFF\u001A\u000D", ""
			};
			// ANTLR's run-length format stores pairs of count and value, which these calls expand
			// into flat per-state arrays.
			DFA4_eot = org.antlr.runtime.DFA.unpackEncodedString(DFA4_eotS);
			DFA4_eof = org.antlr.runtime.DFA.unpackEncodedString(DFA4_eofS);
			DFA4_min = org.antlr.runtime.DFA.unpackEncodedStringToUnsignedChars(DFA4_minS);
			DFA4_max = org.antlr.runtime.DFA.unpackEncodedStringToUnsignedChars(DFA4_maxS);
			DFA4_accept = org.antlr.runtime.DFA.unpackEncodedString(DFA4_acceptS);
			DFA4_special = org.antlr.runtime.DFA.unpackEncodedString(DFA4_specialS);

			// Each row is unpacked on its own because the row index is the DFA state; an empty
			// string gives an empty array.
			int count = DFA4_transitionS.Length;
			DFA4_transition = new short[count][];
			for (int i = 0; i < count; i++)
			{
				DFA4_transition[i] = org.antlr.runtime.DFA.unpackEncodedString(DFA4_transitionS[i]);
			}
		}

		/// <summary>
		/// Builds the DFA here as the other constructors do, since mTokens dereferences dfa4 on
		/// every call.
		/// </summary>
		public FilterLexer()
		{
			dfa4 = new FilterLexer.DFA4(this, this);
		}

		/// <summary>
		/// Gives the lexer its own fresh recognizer state when the caller does not supply one.
		/// </summary>
		public FilterLexer(org.antlr.runtime.CharStream input)
			: this(input, new org.antlr.runtime.RecognizerSharedState())
		{
		}

		public FilterLexer(org.antlr.runtime.CharStream input, org.antlr.runtime.RecognizerSharedState state)
			: base(input, state)
		{
			dfa4 = new FilterLexer.DFA4(this, this);
		}

		/// <summary>
		/// Returns a new empty array on each call: no other lexers are delegated to.
		/// </summary>
		public virtual org.antlr.runtime.Lexer[] getDelegates()
		{
			return new org.antlr.runtime.Lexer[0];
		}

		public override string getGrammarFileName()
		{
			return "com\\tellazo\\dalvaro\\zaldato\\smase\\FilterLexer.g";
		}

		/// <summary>
		/// Keyword rules only match the fixed text; whether a word such as and becomes And or Id is
		/// settled earlier by dfa4.predict.
		/// </summary>
		public void mAnd()
		{
			match("and");
			state.type = And;
			state.channel = 0;
		}

		public void mOr()
		{
			match("or");
			state.type = Or;
			state.channel = 0;
		}

		public void mNot()
		{
			match("not");
			state.type = Not;
			state.channel = 0;
		}

		public void mEqual()
		{
			match('=');
			state.type = Equal;
			state.channel = 0;
		}

		public void mGreaterOrEqual()
		{
			match(">=");
			state.type = GreaterOrEqual;
			state.channel = 0;
		}

		public void mLessOrEqual()
		{
			match("<=");
			state.type = LessOrEqual;
			state.channel = 0;
		}

		public void mIsPresent()
		{
			match("exists");
			state.type = IsPresent;
			state.channel = 0;
		}

		public void mStartsWith()
		{
			match("startsWith");
			state.type = StartsWith;
			state.channel = 0;
		}

		public void mThen()
		{
			match("then");
			state.type = Then;
			state.channel = 0;
		}

		public void mContains()
		{
			match("contains");
			state.type = Contains;
			state.channel = 0;
		}

		public void mEndsWith()
		{
			match("endsWith");
			state.type = EndsWith;
			state.channel = 0;
		}

		public void mOpenPar()
		{
			match('(');
			state.type = OpenPar;
			state.channel = 0;
		}

		public void mClosePar()
		{
			match(')');
			state.type = ClosePar;
			state.channel = 0;
		}

		/// <summary>
		/// Consumes the longest run of identifier characters. Since the check is the same for every
		/// position, a leading digit is accepted, so 123 is matched here as one Id.
		/// </summary>
		public void mId()
		{
			int matched = 0;
			while (true)
			{
				if (IsIdChar(input.LA(1)))
				{
					input.consume();
					matched++;
					continue;
				}
				// An empty run throws EarlyExitException. For input abc followed by a space, three
				// characters are consumed and the loop stops at the space.
				if (matched >= 1)
				{
					break;
				}
				throw new org.antlr.runtime.EarlyExitException(1, input);
			}
			state.type = Id;
			state.channel = 0;
		}

		/// <summary>
		/// There is no escape sequence, so the first double quote after the opening one always
		/// closes the literal; "ab" consumes a, b and then the closing quote.
		/// </summary>
		public void mLiteral()
		{
			match('"');
			// At end of input LA returns -1, which is outside IsLiteralChar's range, so the loop
			// stops and the closing match then fails for an unterminated literal.
			while (IsLiteralChar(input.LA(1)))
			{
				input.consume();
			}
			match('"');
			state.type = Literal;
			state.channel = 0;
		}

		/// <summary>
		/// Takes a maximal run of whitespace as one token and needs at least one character, like
		/// mId.
		/// </summary>
		public void mWs()
		{
			int matched = 0;
			while (true)
			{
				if (IsWsChar(input.LA(1)))
				{
					input.consume();
					matched++;
					continue;
				}
				if (matched >= 1)
				{
					break;
				}
				throw new org.antlr.runtime.EarlyExitException(3, input);
			}
			state.type = Ws;
			// Set after the type so that the token built by the base lexer carries the hidden
			// channel.
			state.channel = HiddenChannel;
		}

		public override void mTokens()
		{
			// The predicted number is the alternative's position in the DFA4 description order. No
			// default case exists, so any other value consumes nothing here.
			switch (dfa4.predict(input))
			{
			case 1:
				mAnd();
				break;
			case 2:
				mOr();
				break;
			case 3:
				mNot();
				break;
			case 4:
				mEqual();
				break;
			case 5:
				mGreaterOrEqual();
				break;
			case 6:
				mLessOrEqual();
				break;
			case 7:
				mIsPresent();
				break;
			case 8:
				mStartsWith();
				break;
			case 9:
				mThen();
				break;
			case 10:
				mContains();
				break;
			case 11:
				mEndsWith();
				break;
			case 12:
				mOpenPar();
				break;
			case 13:
				mClosePar();
				break;
			case 14:
				mId();
				break;
			case 15:
				mLiteral();
				break;
			case 16:
				mWs();
				break;
			}
		}

		private static bool IsIdChar(int c)
		{
			// ASCII digits, letters and underscore only; non-ASCII letters end an identifier.
			return (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || c == '_' || (c >= 'a' && c <= 'z');
		}

		private static bool IsLiteralChar(int c)
		{
			// Every UTF-16 code unit except 34, the double quote; EOF (-1) is excluded by the
			// lower bound.
			return (c >= 0 && c <= 33) || (c >= 35 && c <= 65535);
		}

		private static bool IsWsChar(int c)
		{
			// Tab, line feed, form feed, carriage return and space; vertical tab (11) is not
			// whitespace here.
			return (c >= 9 && c <= 10) || (c >= 12 && c <= 13) || c == ' ';
		}

		/// <summary>
		/// Binds the shared static tables to one lexer so that the runtime DFA.predict can walk
		/// them.
		/// </summary>
		public class DFA4 : org.antlr.runtime.DFA
		{
			internal readonly FilterLexer owner;

			public DFA4(FilterLexer lexer, org.antlr.runtime.BaseRecognizer recognizer)
			{
				owner = lexer;
				this.recognizer = recognizer;
				// Identifies this decision in ANTLR error reports such as NoViableAltException.
				decisionNumber = 4;
				// These assignments share the static arrays and do not copy them, so all instances
				// read the same tables.
				eot = FilterLexer.DFA4_eot;
				eof = FilterLexer.DFA4_eof;
				min = FilterLexer.DFA4_min;
				max = FilterLexer.DFA4_max;
				accept = FilterLexer.DFA4_accept;
				special = FilterLexer.DFA4_special;
				transition = FilterLexer.DFA4_transition;
			}

			/// <summary>
			/// ANTLR includes this text in prediction error messages; it lists the alternatives in
			/// the order of the mTokens cases.
			/// </summary>
			public override string getDescription()
			{
				return "1:1: Tokens : ( And | Or | Not | Equal | GreaterOrEqual | LessOrEqual | IsPresent | StartsWith | Then | Contains | EndsWith | OpenPar | ClosePar | Id | Literal | Ws );";
			}
		}
	}
}
