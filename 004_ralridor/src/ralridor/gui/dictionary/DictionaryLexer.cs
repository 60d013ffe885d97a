/*
 * Splits dictionary source text into tokens on the ANTLR 3 runtime. For each token, mTokens asks
 * the DFA10 prediction table which of seventeen token rules applies at the current input position
 * and calls that rule. The rule consumes characters from the shared input stream and writes the
 * token type and channel into the shared recognizer state, from which the base Lexer builds the
 * token. Separators and line comments are put on channel 99 and every other token on channel 0. A
 * character that no branch accepts raises an ANTLR recognition exception, in most rules after
 * calling recover.
 */
using org.antlr.runtime;
namespace ralridor.gui.dictionary
{
	public class DictionaryLexer : Lexer
	{
		/// <summary>
		/// Prediction automaton for the top-level Tokens decision; the tables it points at are
		/// shared statics of the outer class, so every instance walks the same automaton.
		/// </summary>
		public class DFA10 : DFA
		{
			/// <summary>
			/// Back-reference to the owning lexer, set once in the constructor.
			/// </summary>
			internal DictionaryLexer lexer;
			/// <summary>
			/// Copies the static unpacked tables into the base DFA fields, so the static
			/// constructor must already have filled DFA10_transition; C# runs it before any
			/// instance of the outer class exists.
			/// </summary>
			public DFA10(DictionaryLexer dl, BaseRecognizer recognizer)
			{
				lexer = dl;
				this.recognizer = recognizer;
				decisionNumber = LANGUAGES_LITERAL;
				eot = DFA10_eot;
				eof = DFA10_eof;
				min = DFA10_min;
				max = DFA10_max;
				accept = DFA10_accept;
				special = DFA10_special;
				transition = DFA10_transition;
			}
			/// <summary>
			/// Text reported in NoViableAltException messages; the alternatives are listed in the
			/// same order as the prediction numbers 1 to 17 dispatched in mTokens.
			/// </summary>
			public override string getDescription()
			{
				return "1:1: Tokens : ( NUMBER | SEPARATOR | LINE_COMMENT | LANGUAGES_LITERAL | WORD | OPERATOR | OPENING_BRACE | CLOSING_BRACE | OPENING_PARENTHESIS | CLOSING_PARENTHESIS | TYPEDEF | RANGE | COMMA | COLON | SEMI_COLON | CHAR | STRING );";
			}
		}
		/// <summary>
		/// Token type codes; each rule below writes the matching literal, for example 16 in mNUMBER
		/// equals NUMBER, so changing a value here means changing the rule too.
		/// </summary>
		public const int EOF = -1;
		public const int CHAR = 4;
		public const int CLOSING_BRACE = 5;
		public const int CLOSING_PARENTHESIS = 6;
		public const int COLON = 7;
		public const int COMMA = 8;
		/// <summary>
		/// DIGIT, LETTER, LETTER_OR_DIGIT, LOWER_LETTER, NEWLINE, SIGN, UPPER_LETTER and WHITESPACE
		/// have codes, but their rules never set state.type and mTokens never dispatches to them.
		/// </summary>
		public const int DIGIT = 9;
		public const int LANGUAGES_LITERAL = 10;
		public const int LETTER = 11;
		public const int LETTER_OR_DIGIT = 12;
		public const int LINE_COMMENT = 13;
		public const int LOWER_LETTER = 14;
		public const int NEWLINE = 15;
		public const int NUMBER = 16;
		public const int OPENING_BRACE = 17;
		public const int OPENING_PARENTHESIS = 18;
		public const int OPERATOR = 19;
		public const int RANGE = 20;
		public const int SEMI_COLON = 21;
		public const int SEPARATOR = 22;
		public const int SIGN = 23;
		public const int STRING = 24;
		public const int TYPEDEF = 25;
		public const int UPPER_LETTER = 26;
		public const int WHITESPACE = 27;
		public const int WORD = 28;
		/// <summary>
		/// Created in every constructor and used by mTokens for each token.
		/// </summary>
		protected internal DFA10 dfa10;
		/// <summary>
		/// Tables stored in the runtime's packed form of count and value pairs and expanded by
		/// DFA.unpackEncodedString below; they must stay consistent with one another and with the
		/// dispatch in mTokens.
		/// </summary>
		internal const string DFA10_eotS = "";
		internal const string DFA10_eofS = "\u001E\uFFFF";
		internal const string DFA10_minS = "";
		internal const string DFA10_maxS = "";
		internal const string DFA10_acceptS = "";
		internal const string DFA10_specialS = "\u001E\uFFFF}>";
		/// <summary>
		/// One packed row per automaton state; the static constructor expands each row into
		/// DFA10_transition.
		/// </summary>
		internal static string[] DFA10_transitionS = new string[]
		{
			"",
			"",
			"",
			"",
			"",
			"\u0001\u0013",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001\u0014",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001\u0016",
			"",
			"",
			"\u0001\u0017",
			"\u0001\u0018",
			"\u0001\u0019",
			"\u0001\u001A",
			"\u0001\u001B",
			"\u0001\u001C",
			"",
			""
		};
		/// <summary>
		/// Field initializers run in textual order before the static constructor body, so these
		/// arrays exist by the time DFA10_transition is built.
		/// </summary>
		internal static short[] DFA10_eot = DFA.unpackEncodedString(DFA10_eotS);
		internal static short[] DFA10_eof = DFA.unpackEncodedString(DFA10_eofS);
		internal static char[] DFA10_min = DFA.unpackEncodedStringToUnsignedChars(DFA10_minS);
		internal static char[] DFA10_max = DFA.unpackEncodedStringToUnsignedChars(DFA10_maxS);
		internal static short[] DFA10_accept = DFA.unpackEncodedString(DFA10_acceptS);
		internal static short[] DFA10_special = DFA.unpackEncodedString(DFA10_specialS);
		/// <summary>
		/// Left null here and filled by the static constructor, because a jagged array cannot be
		/// unpacked in a single initializer expression.
		/// </summary>
		internal static short[][] DFA10_transition;
		/// <summary>
		/// Each constructor builds its own DFA10 with this lexer as both owner and recognizer.
		/// </summary>
		public DictionaryLexer(CharStream input, RecognizerSharedState state) : base(input, state)
		{
			dfa10 = new DictionaryLexer.DFA10(this, this);
		}
		/// <summary>
		/// Consumes exactly one line feed (10) or carriage return (13); used only as the terminator
		/// of a line comment.
		/// </summary>
		public void mNEWLINE()
		{
			bool newline = false;
			try
			{
				// For a CR LF pair only the CR is taken here, so the LF that follows is lexed
				// afterwards as a SEPARATOR.
				if (base.input.LA(1) == 10 || base.input.LA(1) == 13)
				{
					base.input.consume();
					newline = true;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, base.input);
					base.recover(mse);
					throw mse;
				}
			}
			finally
			{
				if (!newline)
				{
				}
			}
		}
		/// <summary>
		/// An optional leading '+' (43) or '-' (45) followed by one or more decimal digits; for
		/// "-12" the sign is consumed, then '1' and '2', leaving cnt at 2.
		/// </summary>
		public void mNUMBER()
		{
			bool number = false;
			try
			{
				int type = 16;
				int channel = 0;
				int alt1 = 2;
				int LA_C = base.input.LA(1);
				// One character of lookahead decides whether the optional sign is present;
				// anything else skips straight to the digits.
				if (LA_C == 43 || LA_C == 45)
				{
					alt1 = 1;
				}
				MismatchedSetException mse;
				if (alt1 == 1)
				{
					if (base.input.LA(1) == 43 || base.input.LA(1) == 45)
					{
						base.input.consume();
					}
					else
					{
						mse = new MismatchedSetException(null, base.input);
						base.recover(mse);
						throw mse;
					}
				}
				// Counts consumed digits so that a bare sign such as "+" followed by a letter can
				// be rejected.
				int cnt = 0;
				while (true)
				{
					int alt2 = 2;
					LA_C = base.input.LA(1);
					if (LA_C >= 48 && LA_C <= 57)
					{
						alt2 = 1;
					}
					if (alt2 == 1)
					{
						if (base.input.LA(1) >= 48 && base.input.LA(1) <= 57)
						{
							base.input.consume();
						}
						else
						{
							mse = new MismatchedSetException(null, base.input);
							base.recover(mse);
							throw mse;
						}
						cnt++;
						continue;
					}
					// Zero digits throws EarlyExitException for loop 2 instead of producing an
					// empty number.
					if (cnt < 1)
					{
						EarlyExitException eee = new EarlyExitException(2, base.input);
						throw eee;
					}
					break;
				}
				// Reached only after at least one digit; channel 0 makes the number visible to the
				// parser.
				base.state.type = type;
				base.state.channel = channel;
				number = true;
			}
			finally
			{
				if (!number)
				{
				}
			}
		}
		/// <summary>
		/// Greedily takes a run of one or more tab (9), line feed (10), carriage return (13) or
		/// space (32) characters as a single token.
		/// </summary>
		public void mSEPARATOR()
		{
			bool separator = false;
			try
			{
				int type = 22;
				int channel = 0;
				int cnt = 0;
				while (true)
				{
					int alt3 = 2;
					int LA_C = base.input.LA(1);
					// The range 13 to 13 is just carriage return; the loop stops at the first
					// other character or at end of input, where LA returns -1.
					if ((LA_C >= 9 && LA_C <= 10) || (LA_C >= 13 && LA_C <= 13) || LA_C == 32)
					{
						alt3 = 1;
					}
					if (alt3 == 1)
					{
						if ((base.input.LA(1) >= 9 && base.input.LA(1) <= 10) || (base.input.LA(1) >= 13 && base.input.LA(1) <= 13) || base.input.LA(1) == 32)
						{
							base.input.consume();
							cnt++;
							continue;
						}
						MismatchedSetException mse = new MismatchedSetException(null, base.input);
						base.recover(mse);
						throw mse;
					}
					if (cnt < 1)
					{
						EarlyExitException eee = new EarlyExitException(3, base.input);
						throw eee;
					}
					// Channel 99 instead of the default 0 keeps separators out of a token stream
					// that reads only channel 0.
					channel = 99;
					base.state.type = type;
					base.state.channel = channel;
					separator = true;
					return;
				}
			}
			finally
			{
				if (!separator)
				{
				}
			}
		}
		/// <summary>
		/// Matches "--", then every character up to but not including the next line feed or
		/// carriage return, then that single line-ending character.
		/// </summary>
		public void mLINE_COMMENT()
		{
			bool line_comment = false;
			try
			{
				int type = 13;
				base.match("--");
				while (true)
				{
					int alt4 = 2;
					int LA_C = base.input.LA(1);
					// The accepted ranges exclude 10 and 13 as well as the end-of-input value -1,
					// so the loop stops at a line ending or at end of input.
					if ((LA_C >= 0 && LA_C <= 9) || (LA_C >= 11 && LA_C <= 12) || (LA_C >= 14 && LA_C <= 65535))
					{
						alt4 = 1;
					}
					if (alt4 != 1)
					{
						break;
					}
					if ((base.input.LA(1) >= 0 && base.input.LA(1) <= 9) || (base.input.LA(1) >= 11 && base.input.LA(1) <= 12) || (base.input.LA(1) >= 14 && base.input.LA(1) <= 65535))
					{
						base.input.consume();
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null, base.input);
						base.recover(mse);
						throw mse;
					}
				}
				// A line ending is required, so a comment on the last line with no trailing
				// newline makes mNEWLINE throw MismatchedSetException.
				mNEWLINE();
				int channel = 99;
				base.state.type = type;
				base.state.channel = channel;
				line_comment = true;
			}
			finally
			{
				if (!line_comment)
				{
				}
			}
		}
		/// <summary>
		/// Matches the exact keyword "LANGUAGES"; base.match throws on the first differing
		/// character.
		/// </summary>
		public void mLANGUAGES_LITERAL()
		{
			bool languages_literal = false;
			try
			{
				int type = 10;
				int channel = 0;
				base.match("LANGUAGES");
				base.state.type = type;
				base.state.channel = channel;
				languages_literal = true;
			}
			finally
			{
				if (!languages_literal)
				{
				}
			}
		}
		public void mWORD()
		{
			bool word = false;
			try
			{
				int type = 28;
				int channel = 0;
				int alt5 = 2;
				int LA_C = base.input.LA(1);
				// Only a leading '@' is allowed, and at most one, because the body set below does
				// not contain 64.
				if (LA_C == 64)
				{
					alt5 = 1;
				}
				if (alt5 == 1)
				{
					base.match(64);
				}
				int cnt = 0;
				while (true)
				{
					int alt6 = 2;
					LA_C = base.input.LA(1);
					// 37 to 38 are '%' and '&', 47 to 57 are '/' and the digits, 65 to 90 and 97
					// to 122 are the letters, and 95 is '_'.
					if ((LA_C >= 37 && LA_C <= 38) || (LA_C >= 47 && LA_C <= 57) || (LA_C >= 65 && LA_C <= 90) || LA_C == 95 || (LA_C >= 97 && LA_C <= 122))
					{
						alt6 = 1;
					}
					if (alt6 == 1)
					{
						if ((base.input.LA(1) >= 37 && base.input.LA(1) <= 38) || (base.input.LA(1) >= 47 && base.input.LA(1) <= 57) || (base.input.LA(1) >= 65 && base.input.LA(1) <= 90) || base.input.LA(1) == 95 || (base.input.LA(1) >= 97 && base.input.LA(1) <= 122))
						{
							base.input.consume();
						}
						else
						{
							MismatchedSetException mse = new MismatchedSetException(null, base.input);
							base.recover(mse);
							throw mse;
						}
						cnt++;
						continue;
					}
					// An '@' with no body characters after it throws EarlyExitException for loop
					// 6.
					if (cnt < 1)
					{
						EarlyExitException eee = new EarlyExitException(6, base.input);
						throw eee;
					}
					base.state.type = type;
					base.state.channel = channel;
					word = true;
					return;
				}
			}
			finally
			{
				if (!word)
				{
				}
			}
		}
		/// <summary>
		/// Matches one comparison operator: "!=", "=", "&gt;=", "&gt;", "&lt;=" or "&lt;", choosing
		/// the longer form whenever the second character is '='.
		/// </summary>
		public void mOPERATOR()
		{
			bool operator_ = false;
			try
			{
				int type = 19;
				int channel = 0;
				int alt7 = 7;
				int LA_C = base.input.LA(1);
				if (LA_C == 33)
				{
					alt7 = 1;
				}
				else
				{
					// For '<' (60) and '>' (62) a second character of lookahead decides between
					// the two-character form and the single character.
					if (LA_C == 60)
					{
						LA_C = base.input.LA(2);
						if (LA_C == 61)
						{
							alt7 = 5;
						}
						else
						{
							alt7 = 6;
						}
					}
					else
					{
						if (LA_C == 61)
						{
							alt7 = 2;
						}
						else
						{
							// Any first character other than '!', '<', '=' or '>' throws
							// NoViableAltException for decision 7.
							if (LA_C != 62)
							{
								NoViableAltException nvae_d = new NoViableAltException("", 7, 0, base.input);
								throw nvae_d;
							}
							LA_C = base.input.LA(2);
							if (LA_C == 61)
							{
								alt7 = 3;
							}
							else
							{
								alt7 = 4;
							}
						}
					}
				}
				// Alternative 1 is chosen on '!' alone, so a '!' not followed by '=' fails inside
				// base.match("!=").
				switch (alt7)
				{
				case 1:
					base.match("!=");
					break;
				case 2:
					base.match(61);
					break;
				case 3:
					base.match(">=");
					break;
				case 4:
					base.match(62);
					break;
				case 5:
					base.match("<=");
					break;
				case 6:
					base.match(60);
					break;
				}
				base.state.type = type;
				base.state.channel = channel;
				operator_ = true;
			}
			finally
			{
				if (!operator_)
				{
				}
			}
		}
		/// <summary>
		/// The single-character rules below each match one fixed code: '{' (123), '}' (125), '('
		/// (40), ')' (41), ',' (44), ':' (58) and ';' (59).
		/// </summary>
		public void mOPENING_BRACE()
		{
			bool opening_brace = false;
			try
			{
				int type = 17;
				int channel = 0;
				base.match(123);
				base.state.type = type;
				base.state.channel = channel;
				opening_brace = true;
			}
			finally
			{
				if (!opening_brace)
				{
				}
			}
		}
		public void mCLOSING_BRACE()
		{
			bool closing_brace = false;
			try
			{
				int type = 5;
				int channel = 0;
				base.match(125);
				base.state.type = type;
				base.state.channel = channel;
				closing_brace = true;
			}
			finally
			{
				if (!closing_brace)
				{
				}
			}
		}
		public void mOPENING_PARENTHESIS()
		{
			bool opening_parenthesis = false;
			try
			{
				int type = 18;
				int channel = 0;
				base.match(40);
				base.state.type = type;
				base.state.channel = channel;
				opening_parenthesis = true;
			}
			finally
			{
				if (!opening_parenthesis)
				{
				}
			}
		}
		public void mCLOSING_PARENTHESIS()
		{
			bool closing_parenthesis = false;
			try
			{
				int type = 6;
				int channel = 0;
				base.match(41);
				base.state.type = type;
				base.state.channel = channel;
				closing_parenthesis = true;
			}
			finally
			{
				if (!closing_parenthesis)
				{
				}
			}
		}
		/// <summary>
		/// Three-character definition operator "::="; the prediction table has to tell it apart
		/// from a lone ':' that COLON takes.
		/// </summary>
		public void mTYPEDEF()
		{
			bool typedef = false;
			try
			{
				int type = 25;
				int channel = 0;
				base.match("::=");
				base.state.type = type;
				base.state.channel = channel;
				typedef = true;
			}
			finally
			{
				if (!typedef)
				{
				}
			}
		}
		/// <summary>
		/// Two-character ".." token; a single '.' has no rule of its own in this lexer.
		/// </summary>
		public void mRANGE()
		{
			bool range = false;
			try
			{
				int type = 20;
				int channel = 0;
				base.match("..");
				base.state.type = type;
				base.state.channel = channel;
				range = true;
			}
			finally
			{
				if (!range)
				{
				}
			}
		}
		public void mCOMMA()
		{
			bool comma = false;
			try
			{
				int type = 8;
				int channel = 0;
				base.match(44);
				base.state.type = type;
				base.state.channel = channel;
				comma = true;
			}
			finally
			{
				if (!comma)
				{
				}
			}
		}
		public void mCOLON()
		{
			bool colon = false;
			try
			{
				int type = 7;
				int channel = 0;
				base.match(58);
				base.state.type = type;
				base.state.channel = channel;
				colon = true;
			}
			finally
			{
				if (!colon)
				{
				}
			}
		}
		public void mSEMI_COLON()
		{
			bool semi_colon = false;
			try
			{
				int type = 21;
				int channel = 0;
				base.match(59);
				base.state.type = type;
				base.state.channel = channel;
				semi_colon = true;
			}
			finally
			{
				if (!semi_colon)
				{
				}
			}
		}
		/// <summary>
		/// A single quote (39), one or more characters that are neither a line feed nor a single
		/// quote, then a closing single quote; so 'abc' is accepted as well as 'a'.
		/// </summary>
		public void mCHAR()
		{
			bool char_ = false;
			try
			{
				int type = 4;
				int channel = 0;
				base.match(39);
				int cnt = 0;
				while (true)
				{
					int alt8 = 2;
					int LA_C = base.input.LA(1);
					// The sets leave out 10 and 39 but keep 13, so a carriage return may appear
					// inside the quotes while a line feed may not.
					if ((LA_C >= 0 && LA_C <= 9) || (LA_C >= 11 && LA_C <= 38) || (LA_C >= 40 && LA_C <= 65535))
					{
						alt8 = 1;
					}
					if (alt8 == 1)
					{
						if ((base.input.LA(1) >= 0 && base.input.LA(1) <= 9) || (base.input.LA(1) >= 11 && base.input.LA(1) <= 38) || (base.input.LA(1) >= 40 && base.input.LA(1) <= 65535))
						{
							base.input.consume();
						}
						else
						{
							MismatchedSetException mse = new MismatchedSetException(null, base.input);
							base.recover(mse);
							throw mse;
						}
						cnt++;
						continue;
					}
					// An empty pair of quotes throws EarlyExitException for loop 8 instead of
					// making a token.
					if (cnt < 1)
					{
						EarlyExitException eee = new EarlyExitException(8, base.input);
						throw eee;
					}
					base.match(39);
					base.state.type = type;
					base.state.channel = channel;
					char_ = true;
					return;
				}
			}
			finally
			{
				if (!char_)
				{
				}
			}
		}
		/// <summary>
		/// A double quote (34), zero or more characters that are neither a line feed nor a double
		/// quote, then a closing double quote; "" is a valid empty string and there is no escape
		/// sequence.
		/// </summary>
		public void mSTRING()
		{
			bool string_ = false;
			try
			{
				int type = 24;
				int channel = 0;
				base.match(34);
				while (true)
				{
					int alt9 = 2;
					int LA_C = base.input.LA(1);
					// The sets exclude 10 and 34, so reaching a line feed or end of input before
					// the closing quote makes the final match fail.
					if ((LA_C >= 0 && LA_C <= 9) || (LA_C >= 11 && LA_C <= 33) || (LA_C >= 35 && LA_C <= 65535))
					{
						alt9 = 1;
					}
					if (alt9 != 1)
					{
						break;
					}
					if ((base.input.LA(1) >= 0 && base.input.LA(1) <= 9) || (base.input.LA(1) >= 11 && base.input.LA(1) <= 33) || (base.input.LA(1) >= 35 && base.input.LA(1) <= 65535))
					{
						base.input.consume();
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null, base.input);
						base.recover(mse);
						throw mse;
					}
				}
				// The closing quote is matched separately because the loop above never consumes a
				// double quote.
				base.match(34);
				base.state.type = type;
				base.state.channel = channel;
				string_ = true;
			}
			finally
			{
				if (!string_)
				{
				}
			}
		}
		/// <summary>
		/// This lexer imports no other grammar, so it reports no delegate lexers.
		/// </summary>
		public virtual Lexer[] getDelegates()
		{
			return new Lexer[0];
		}
		/// <summary>
		/// Leaves the input stream unset; a stream has to be supplied before tokens are requested.
		/// </summary>
		public DictionaryLexer()
		{
			dfa10 = new DictionaryLexer.DFA10(this, this);
		}
		/// <summary>
		/// Gives the lexer a new, unshared RecognizerSharedState.
		/// </summary>
		public DictionaryLexer(CharStream input) : this(input, new RecognizerSharedState())
		{
		}
		public override string getGrammarFileName()
		{
			return "com\\tellazo\\dalvaro\\zaldato\\gui\\dictionary\\DictionaryLexer.g";
		}
		/// <summary>
		/// The single-character rules from here to mDIGIT each consume one character from a fixed
		/// set and throw MismatchedSetException on anything else; none of them writes a token type
		/// or channel.
		/// </summary>
		public void mWHITESPACE()
		{
			bool whitespace = false;
			try
			{
				if ((base.input.LA(1) >= 9 && base.input.LA(1) <= 10) || (base.input.LA(1) >= 13 && base.input.LA(1) <= 13) || base.input.LA(1) == 32)
				{
					base.input.consume();
					whitespace = true;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, base.input);
					base.recover(mse);
					throw mse;
				}
			}
			finally
			{
				if (!whitespace)
				{
				}
			}
		}
		/// <summary>
		/// Accepts '+' (43) or '-' (45), the same set mNUMBER checks inline for its optional sign.
		/// </summary>
		public void mSIGN()
		{
			bool sign = false;
			try
			{
				if (base.input.LA(1) == 43 || base.input.LA(1) == 45)
				{
					base.input.consume();
					sign = true;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, base.input);
					base.recover(mse);
					throw mse;
				}
			}
			finally
			{
				if (!sign)
				{
				}
			}
		}
		/// <summary>
		/// Digits, upper-case and lower-case ASCII letters only, without the '_', '%', '&amp;' and
		/// '/' that WORD also allows.
		/// </summary>
		public void mLETTER_OR_DIGIT()
		{
			bool letter_or_digit = false;
			try
			{
				if ((base.input.LA(1) >= 48 && base.input.LA(1) <= 57) || (base.input.LA(1) >= 65 && base.input.LA(1) <= 90) || (base.input.LA(1) >= 97 && base.input.LA(1) <= 122))
				{
					base.input.consume();
					letter_or_digit = true;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, base.input);
					base.recover(mse);
					throw mse;
				}
			}
			finally
			{
				if (!letter_or_digit)
				{
				}
			}
		}
		public void mLETTER()
		{
			bool letter = false;
			try
			{
				if ((base.input.LA(1) >= 65 && base.input.LA(1) <= 90) || (base.input.LA(1) >= 97 && base.input.LA(1) <= 122))
				{
					base.input.consume();
					letter = true;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, base.input);
					base.recover(mse);
					throw mse;
				}
			}
			finally
			{
				if (!letter)
				{
				}
			}
		}
		public void mLOWER_LETTER()
		{
			bool lower_letter = false;
			try
			{
				if (base.input.LA(1) >= 97 && base.input.LA(1) <= 122)
				{
					base.input.consume();
					lower_letter = true;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, base.input);
					base.recover(mse);
					throw mse;
				}
			}
			finally
			{
				if (!lower_letter)
				{
				}
			}
		}
		public void mUPPER_LETTER()
		{
			bool upper_letter = false;
			try
			{
				if (base.input.LA(1) >= 65 && base.input.LA(1) <= 90)
				{
					base.input.consume();
					upper_letter = true;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, base.input);
					base.recover(mse);
					throw mse;
				}
			}
			finally
			{
				if (!upper_letter)
				{
				}
			}
		}
		public void mDIGIT()
		{
			bool digit = false;
			try
			{
				if (base.input.LA(1) >= 48 && base.input.LA(1) <= 57)
				{
					base.input.consume();
					digit = true;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, base.input);
					base.recover(mse);
					throw mse;
				}
			}
			finally
			{
				if (!digit)
				{
				}
			}
		}
		/// <summary>
		/// Entry point for one token: the base Lexer calls it, and the chosen rule leaves the token
		/// type and channel in state for the base class to read.
		/// </summary>
		public override void mTokens()
		{
			// predict only looks ahead without consuming input and returns 1 to 17 in the order of
			// the description text; it throws NoViableAltException when no alternative fits, so
			// the switch needs no default branch.
			switch (dfa10.predict(base.input))
			{
			case 1:
				mNUMBER();
				break;
			case 2:
				mSEPARATOR();
				break;
			case 3:
				mLINE_COMMENT();
				break;
			case 4:
				mLANGUAGES_LITERAL();
				break;
			case 5:
				mWORD();
				break;
			case 6:
				mOPERATOR();
				break;
			case 7:
				mOPENING_BRACE();
				break;
			case 8:
				mCLOSING_BRACE();
				break;
			case 9:
				mOPENING_PARENTHESIS();
				break;
			case 10:
				mCLOSING_PARENTHESIS();
				break;
			case 11:
				mTYPEDEF();
				break;
			case 12:
				mRANGE();
				break;
			case 13:
				mCOMMA();
				break;
			case 14:
				mCOLON();
				break;
			case 15:
				mSEMI_COLON();
				break;
			case 16:
				mCHAR();
				break;
			case 17:
				mSTRING();
				break;
			}
		}
		/// <summary>
		/// Expands each packed transition row into a short array, one per automaton state; DFA10
		/// reads the result, so this must finish before any lexer is constructed.
		/// </summary>
		static DictionaryLexer()
		{
			int numStates = DictionaryLexer.DFA10_transitionS.Length;
			DictionaryLexer.DFA10_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DictionaryLexer.DFA10_transition[i] = DFA.unpackEncodedString(DictionaryLexer.DFA10_transitionS[i]);
			}
		}
	}
}
