/*
 * Splits MIB text into tokens for MibParser. mTokens looks ahead one to three characters to pick a
 * rule, and that rule consumes the token and sets state.type, plus state.channel for hidden ones.
 * Keywords are resolved in mWORD: every entry of literals is tried against the input ahead, and
 * the longest match wins, so "SET OF" beats "SET". literals, literalWords and literalTypes are
 * parallel arrays and must keep the same order and length.
 */
using org.antlr.runtime;

namespace ralridor.mib
{
	/// <summary>
	/// <para>Lexer of the MIB files read by MibParser; its token types are the parser's.</para>
	/// <para>A keyword is its token name without _LITERAL, the words apart ("REGISTERED AS" is
	/// REGISTERED_AS_LITERAL), and may take any blanks between its words. Blanks, new lines, ';'
	/// and "--" comments go to the hidden channel.</para>
	/// </summary>
	public class MibLexer : Lexer
	{
		/// <summary>
		/// Entry i lexes as literalTypes[i]. Each space here matches one or more blanks, tabs,
		/// carriage returns or line feeds in the input, so a keyword may span lines. Matching is
		/// case-sensitive, so "set" is a WORD.
		/// </summary>
		private static readonly string[] literals = {
			"ACCESS LEVEL", "ACTION", "AND", "ATTRIBUTE GROUP", "BOOLEAN", "BYTE STRING",
			"CHARACTERIZED BY ATTRIBUTES WITH SYNTAX", "CREATE", "DEFAULT VALUE", "DELETE", "DESCRIPTION",
			"DISABLE", "ECHO", "ENABLE", "ENUMERATED", "FILTERING", "GET", "GROUP ELEMENTS", "HEXADECIMAL",
			"HIDDEN", "INTEGER", "MANAGED OBJECT CLASS", "MASKED", "NAMED BY SUPERIOR OBJECT CLASS",
			"NODE NUMBER", "OCTET STRING", "OPTIONAL", "OR", "REGISTERED AS", "RELATED TO", "SEQUENCE", "SET",
			"SET OF", "TEMPLATE", "TEST", "THROUGH", "UNITS", "USED WHEN", "USER INPUT", "VISIBLE",
			"WITH ATTRIBUTE SYNTAX", "WITH INFORMATION SYNTAX" };

		// The words of each keyword, split once here rather than for every word the lexer reads.
		private static readonly string[][] literalWords = System.Array.ConvertAll(literals, literal => literal.Split(' '));

		/// <summary>
		/// Must line up with literals index for index; mWORD reads both arrays with the same index.
		/// </summary>
		private static readonly int[] literalTypes = {
			MibParser.ACCESS_LEVEL_LITERAL, MibParser.ACTION_LITERAL, MibParser.AND_LITERAL, MibParser.ATTRIBUTE_GROUP_LITERAL, MibParser.BOOLEAN_LITERAL, MibParser.BYTE_STRING_LITERAL,
			MibParser.CHARACTERIZED_BY_ATTRIBUTES_WITH_SYNTAX_LITERAL, MibParser.CREATE_LITERAL, MibParser.DEFAULT_VALUE_LITERAL, MibParser.DELETE_LITERAL, MibParser.DESCRIPTION_LITERAL,
			MibParser.DISABLE_LITERAL, MibParser.ECHO_LITERAL, MibParser.ENABLE_LITERAL, MibParser.ENUMERATED_LITERAL, MibParser.FILTERING_LITERAL, MibParser.GET_LITERAL, MibParser.GROUP_ELEMENTS_LITERAL, MibParser.HEXADECIMAL_LITERAL,
			MibParser.HIDDEN_LITERAL, MibParser.INTEGER_LITERAL, MibParser.MANAGED_OBJECT_CLASS_LITERAL, MibParser.MASKED_LITERAL, MibParser.NAMED_BY_SUPERIOR_OBJECT_CLASS_LITERAL,
			MibParser.NODE_NUMBER_LITERAL, MibParser.OCTET_STRING_LITERAL, MibParser.OPTIONAL_LITERAL, MibParser.OR_LITERAL, MibParser.REGISTERED_AS_LITERAL, MibParser.RELATED_TO_LITERAL, MibParser.SEQUENCE_LITERAL, MibParser.SET_LITERAL,
			MibParser.SET_OF_LITERAL, MibParser.TEMPLATE_LITERAL, MibParser.TEST_LITERAL, MibParser.THROUGH_LITERAL, MibParser.UNITS_LITERAL, MibParser.USED_WHEN_LITERAL, MibParser.USER_INPUT_LITERAL, MibParser.VISIBLE_LITERAL,
			MibParser.WITH_ATTRIBUTE_SYNTAX_LITERAL, MibParser.WITH_INFORMATION_SYNTAX_LITERAL };

		/// <summary>
		/// Starts with a fresh RecognizerSharedState, which the rule methods write the token type
		/// and channel into.
		/// </summary>
		public MibLexer(CharStream input) : this(input, new RecognizerSharedState())
		{
		}

		public MibLexer(CharStream input, RecognizerSharedState state) : base(input, state)
		{
		}

		public override string getGrammarFileName()
		{
			return "MibLexer.g";
		}

		/// <summary>
		/// The order of these tests matters. "--" is taken as a comment before '-' can start a
		/// number, "::=" is tested before a lone ':', and '!' starts an operator only when '='
		/// follows. Any other first character throws NoViableAltException, for example a lone '.',
		/// a lone '!', a '-' or '+' not followed by a digit or '-', or a leading '_'.
		/// </summary>
		public override void mTokens()
		{
			int c = input.LA(1);
			if (c == ' ' || c == '\t')
				mWHITESPACE();
			else if (c == '\r' || c == '\n')
				mNEWLINE();
			else if (c == '-' && input.LA(2) == '-')
				mLINE_COMMENT();
			else if (c == ';')
				token(MibParser.SEPARATOR, ";", HIDDEN);
			else if (c == '"')
				mSTRING();
			else if (c == '\'')
				mCHAR();
			else if (isDigit(c) || (c == '-' || c == '+') && isDigit(input.LA(2)))
				mNUMBER();
			else if (c == '.' && input.LA(2) == '.')
				token(MibParser.RANGE, "..", DEFAULT_TOKEN_CHANNEL);
			else if (c == ':' && input.LA(2) == ':' && input.LA(3) == '=')
				token(MibParser.TYPEDEF, "::=", DEFAULT_TOKEN_CHANNEL);
			else if (c == ':')
				token(MibParser.COLON, ":", DEFAULT_TOKEN_CHANNEL);
			else if (c == ',')
				token(MibParser.COMMA, ",", DEFAULT_TOKEN_CHANNEL);
			else if (c == '{')
				token(MibParser.OPENING_BRACE, "{", DEFAULT_TOKEN_CHANNEL);
			else if (c == '}')
				token(MibParser.CLOSING_BRACE, "}", DEFAULT_TOKEN_CHANNEL);
			else if (c == '(')
				token(MibParser.OPENING_PARENTHESIS, "(", DEFAULT_TOKEN_CHANNEL);
			else if (c == ')')
				token(MibParser.CLOSING_PARENTHESIS, ")", DEFAULT_TOKEN_CHANNEL);
			else if (c == '=' || c == '<' || c == '>' || c == '!' && input.LA(2) == '=')
				mOPERATOR();
			else if (isLetter(c) || c == '@')
				mWORD();
			else
				throw new NoViableAltException("", 1, 0, input);
		}

		// WHITESPACE : ( ' ' | '\t' )+ {$channel=HIDDEN;} ;
		public void mWHITESPACE()
		{
			// The do-while always consumes the blank that mTokens has already seen, then any
			// blanks that follow it.
			do
				input.consume();
			while (input.LA(1) == ' ' || input.LA(1) == '\t');
			state.type = MibParser.WHITESPACE;
			state.channel = HIDDEN;
		}

		// NEWLINE : '\r'? '\n' {$channel=HIDDEN;} ;
		public void mNEWLINE()
		{
			// A '\r' must be followed by '\n'; a lone '\r' makes match('\n') fail.
			if (input.LA(1) == '\r')
				match('\r');
			match('\n');
			state.type = MibParser.NEWLINE;
			state.channel = HIDDEN;
		}

		// LINE_COMMENT : '--' ~( '\r' | '\n' )* {$channel=HIDDEN;} ;
		public void mLINE_COMMENT()
		{
			match("--");
			// The comment stops before the line break, so the break lexes next as its own NEWLINE.
			while (input.LA(1) != Token.EOF && input.LA(1) != '\r' && input.LA(1) != '\n')
				input.consume();
			state.type = MibParser.LINE_COMMENT;
			state.channel = HIDDEN;
		}

		// STRING : '"' ~'"'* '"' ;
		public void mSTRING()
		{
			// There are no escapes, so the string ends at the next '"'. The token text includes
			// both quotes, and reaching EOF first makes the closing match fail.
			match('"');
			while (input.LA(1) != Token.EOF && input.LA(1) != '"')
				input.consume();
			match('"');
			state.type = MibParser.STRING;
		}

		// CHAR : '\'' . '\'' ;
		public void mCHAR()
		{
			match('\'');
			// Exactly one character must sit between the quotes, and EOF there throws before any
			// consume.
			if (input.LA(1) == Token.EOF)
				throw new NoViableAltException("", 2, 0, input);
			input.consume();
			match('\'');
			state.type = MibParser.CHAR;
		}

		// NUMBER : SIGN? DIGIT+ ;
		public void mNUMBER()
		{
			// mTokens guarantees a digit after any sign, so the loop always consumes at least one
			// digit.
			if (input.LA(1) == '-' || input.LA(1) == '+')
				input.consume();
			while (isDigit(input.LA(1)))
				input.consume();
			state.type = MibParser.NUMBER;
		}

		// OPERATOR : '=' | '!=' | '<' | '<=' | '>' | '>=' | '<>' ;
		public void mOPERATOR()
		{
			// Traces: "<=", ">=", "!=" and "<>" each take two characters. "==" gives two "="
			// tokens, because a second '=' is taken only after a first character that is not '='.
			// "><" gives ">" alone.
			int c = input.LA(1);
			input.consume();
			if (input.LA(1) == '=' && c != '=' || c == '<' && input.LA(1) == '>')
				input.consume();
			state.type = MibParser.OPERATOR;
		}

		// WORD : '@'? LETTER LETTER_OR_DIGIT* ; the longest keyword that stands there wins over it.
		public void mWORD()
		{
			// Every keyword is tested in place without consuming anything. Because the comparison
			// is strict, the earlier keyword wins a tie. Example: on "SET OF x", SET measures 3
			// and SET OF measures 6, so the token is SET_OF_LITERAL.
			int type = MibParser.WORD;
			int length = 0;
			for (int i = 0; i < literals.Length; i++)
			{
				int n = literalLength(literalWords[i]);
				if (n > length)
				{
					length = n;
					type = literalTypes[i];
				}
			}
			if (type != MibParser.WORD)
			{
				// Consumes exactly the span that literalLength measured, blanks between words
				// included, so the token text keeps them.
				for (; length > 0; length--)
					input.consume();
			}
			else
			{
				// A plain word may start with '@' only when a letter follows; "@1" throws.
				if (input.LA(1) == '@')
					input.consume();
				if (!isLetter(input.LA(1)))
					throw new NoViableAltException("", 3, 0, input);
				while (isLetterOrDigit(input.LA(1)))
					input.consume();
			}
			state.type = type;
		}

		/// <summary>
		/// The number of characters the keyword spans at the input, blanks between its words
		/// included; 0 when it is not there or a word goes on after it.
		/// </summary>
		private int literalLength(string[] words)
		{
			// LA is 1-based, so i starts at 1. Trace of "ACCESS LEVEL" on "ACCESS  LEVEL(": ACCESS
			// fills 1 to 6, the blanks at 7 and 8 are skipped, LEVEL fills 9 to 13, and LA(14) is
			// '(', so 13 is returned.
			int i = 1;
			foreach (string word in words)
			{
				if (i > 1)
				{
					int blanks = i;
					while (input.LA(i) == ' ' || input.LA(i) == '\t' || input.LA(i) == '\r' || input.LA(i) == '\n')
						i++;
					// At least one blank is required between words, so "SETOF" does not match "SET
					// OF".
					if (i == blanks)
						return 0;
				}
				foreach (char c in word)
				{
					if (input.LA(i++) != c)
						return 0;
				}
			}
			// A letter, digit or '_' right after the keyword makes it part of a longer word, so
			// "SETTING" stays a WORD. i - 1 is used because i points one past the last matched
			// character.
			return isLetterOrDigit(input.LA(i)) ? 0 : i - 1;
		}

		private void token(int type, string text, int channel)
		{
			// match consumes the exact text, which mTokens has already confirmed is ahead.
			match(text);
			state.type = type;
			state.channel = channel;
		}

		// fragment LETTER : UPPER_LETTER | LOWER_LETTER ; fragment DIGIT : '0'..'9' ;
		private static bool isLetter(int c)
		{
			// Only ASCII letters count; '_' is allowed only after the first character of a word.
			return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z');
		}

		private static bool isDigit(int c)
		{
			return c >= '0' && c <= '9';
		}

		// fragment LETTER_OR_DIGIT : LETTER | DIGIT | '_' ;
		private static bool isLetterOrDigit(int c)
		{
			return isLetter(c) || isDigit(c) || c == '_';
		}
	}
}
