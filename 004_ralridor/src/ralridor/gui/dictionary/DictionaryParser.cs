/*
 * Parses a dictionary from an ANTLR token stream into a list of declared language names and a map
 * from each entry word to its per-language translations. readDictionary is the entry point: it
 * runs file, which reads one languages declaration block and then one or more entries. language
 * appends each declared name to languageList, and entry stores the map built by languageValues and
 * multiStrings in translations. Both collections belong to the parser instance and this class only
 * adds to them, so callers read getLanguages and getTranslations after readDictionary returns.
 * Each rule catches its own RecognitionException, reports it and recovers, so a parse error leaves
 * partial results instead of propagating.
 */
namespace ralridor.gui.dictionary
{
	using org.antlr.runtime;

	public class DictionaryParser : Parser
	{
		/// <summary>
		/// Indexed by token type: the first four slots are reserved names for types 0 to 3, so
		/// CHAR, with type 4, sits at index 4 and WORD, with type 28, at index 28.
		/// </summary>
		internal static string[] _tokenNames;
		public const int EOF = -1;
		public const int CHAR = 4;
		public const int CLOSING_BRACE = 5;
		public const int CLOSING_PARENTHESIS = 6;
		public const int COLON = 7;
		public const int COMMA = 8;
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
		/// Declared language names in the order they appear, including duplicates, since language
		/// adds to this list without checking it.
		/// </summary>
		private global::java.util.List languageList;
		/// <summary>
		/// Maps each entry word to the language-to-text map returned by languageValues; a repeated
		/// entry word replaces the earlier map.
		/// </summary>
		private global::java.util.Map translations;

		public static string[] tokenNames
		{
			get
			{
				return _tokenNames;
			}
		}

		/// <summary>
		/// Follow sets of token types pushed before each sub-rule call and passed to match, so that
		/// the runtime's error recovery knows which tokens may come next.
		/// </summary>
		public static BitSet FOLLOW_file_in_readDictionary48;

		public static BitSet FOLLOW_EOF_in_readDictionary53;

		public static BitSet FOLLOW_languagesDeclaration_in_file61;

		public static BitSet FOLLOW_entries_in_file63;

		public static BitSet FOLLOW_LANGUAGES_LITERAL_in_languagesDeclaration71;

		public static BitSet FOLLOW_OPENING_BRACE_in_languagesDeclaration73;

		public static BitSet FOLLOW_languages_in_languagesDeclaration75;

		public static BitSet FOLLOW_CLOSING_BRACE_in_languagesDeclaration77;

		public static BitSet FOLLOW_language_in_languages88;

		public static BitSet FOLLOW_commaLanguage_in_languages92;

		public static BitSet FOLLOW_COMMA_in_commaLanguage104;

		public static BitSet FOLLOW_language_in_commaLanguage106;

		public static BitSet FOLLOW_WORD_in_language115;

		public static BitSet FOLLOW_entry_in_entries127;

		public static BitSet FOLLOW_WORD_in_entry139;

		public static BitSet FOLLOW_COLON_in_entry141;

		public static BitSet FOLLOW_languageValues_in_entry143;

		public static BitSet FOLLOW_SEMI_COLON_in_entry145;

		public static BitSet FOLLOW_COMMA_in_languageValues171;

		public static BitSet FOLLOW_WORD_in_languageValues175;

		public static BitSet FOLLOW_multiStrings_in_languageValues177;

		public static BitSet FOLLOW_STRING_in_multiStrings196;
		static DictionaryParser()
		{
			{
				_tokenNames = new string[] {
					@"<invalid>",
					@"<EOR>",
					@"<DOWN>",
					@"<UP>",
					@"CHAR",
					@"CLOSING_BRACE",
					@"CLOSING_PARENTHESIS",
					@"COLON",
					@"COMMA",
					@"DIGIT",
					@"LANGUAGES_LITERAL",
					@"LETTER",
					@"LETTER_OR_DIGIT",
					@"LINE_COMMENT",
					@"LOWER_LETTER",
					@"NEWLINE",
					@"NUMBER",
					@"OPENING_BRACE",
					@"OPENING_PARENTHESIS",
					@"OPERATOR",
					@"RANGE",
					@"SEMI_COLON",
					@"SEPARATOR",
					@"SIGN",
					@"STRING",
					@"TYPEDEF",
					@"UPPER_LETTER",
					@"WHITESPACE",
					@"WORD"
				};
				FOLLOW_file_in_readDictionary48 = new BitSet(new long[] { 0L });
				FOLLOW_EOF_in_readDictionary53 = new BitSet(new long[] { 2L });
				FOLLOW_languagesDeclaration_in_file61 = new BitSet(new long[] { 268435456L });
				FOLLOW_entries_in_file63 = new BitSet(new long[] { 2L });
				FOLLOW_LANGUAGES_LITERAL_in_languagesDeclaration71 = new BitSet(new long[] { 131072L });
				FOLLOW_OPENING_BRACE_in_languagesDeclaration73 = new BitSet(new long[] { 268435712L });
				FOLLOW_languages_in_languagesDeclaration75 = new BitSet(new long[] { 32L });
				FOLLOW_CLOSING_BRACE_in_languagesDeclaration77 = new BitSet(new long[] { 2L });
				FOLLOW_language_in_languages88 = new BitSet(new long[] { 268435714L });
				FOLLOW_commaLanguage_in_languages92 = new BitSet(new long[] { 268435714L });
				FOLLOW_COMMA_in_commaLanguage104 = new BitSet(new long[] { 268435456L });
				FOLLOW_language_in_commaLanguage106 = new BitSet(new long[] { 2L });
				FOLLOW_WORD_in_language115 = new BitSet(new long[] { 2L });
				FOLLOW_entry_in_entries127 = new BitSet(new long[] { 268435458L });
				FOLLOW_WORD_in_entry139 = new BitSet(new long[] { 128L });
				FOLLOW_COLON_in_entry141 = new BitSet(new long[] { 268435712L });
				FOLLOW_languageValues_in_entry143 = new BitSet(new long[] { 2097152L });
				FOLLOW_SEMI_COLON_in_entry145 = new BitSet(new long[] { 2L });
				FOLLOW_COMMA_in_languageValues171 = new BitSet(new long[] { 268435456L });
				FOLLOW_WORD_in_languageValues175 = new BitSet(new long[] { 16777216L });
				FOLLOW_multiStrings_in_languageValues177 = new BitSet(new long[] { 268435714L });
				FOLLOW_STRING_in_multiStrings196 = new BitSet(new long[] { 2L });
			}
		}

		public DictionaryParser(
			TokenStream input,
			RecognizerSharedState state) : 
			base(input, state)
		{
			// Created here and not in the field declarations, so every constructor path, including
			// the one taking only a stream, gets empty collections.
			languageList = new global::java.util.ArrayList();
			translations = new global::java.util.HashMap();
		}

		public DictionaryParser(
			TokenStream input) : 
			this(input, new RecognizerSharedState())
		{
		}

		public virtual Parser[] getDelegates()
		{
			return new Parser[0];
		}

		public override string[] getTokenNames()
		{
			return tokenNames;
		}

		public override string getGrammarFileName()
		{
			return "com\\tellazo\\dalvaro\\zaldato\\gui\\dictionary\\DictionaryParser.g";
		}

		public virtual global::java.util.List getLanguages()
		{
			return languageList;
		}

		public virtual global::java.util.Map getTranslations()
		{
			return translations;
		}

// $ANTLR start "readDictionary"
		public void readDictionary()
		{
			try
			{
				// Without a leading LANGUAGES_LITERAL the file rule is skipped entirely, so empty
				// input only has to match EOF and leaves both collections empty.
				int alt1 = (int)2;
				int LA1_0 = input.LA(1);
				if ((LA1_0 == LANGUAGES_LITERAL))
				{
					alt1 = (int)1;
				}
				if (alt1 == 1)
				{
					pushFollow(FOLLOW_file_in_readDictionary48);
					file();
					// Pops the follow set pushed just before the call; every pushFollow in this
					// class has this paired decrement, and dropping one would leave stale follow
					// sets for later recovery.
					state._fsp--;
				}
				// Requires the whole input to be consumed, so text left over after the last entry
				// is reported as an error.
				match(input, EOF, FOLLOW_EOF_in_readDictionary53);
			}
			catch (RecognitionException re)
			{
				// Errors are reported and recovered here instead of thrown, so callers cannot tell
				// from the return whether parsing succeeded.
				this.reportError(re);
				this.recover(input, re);
			}
		}

// $ANTLR start "file"
		public void file()
		{
			try
			{
				// The languages block must come before the entries; this order is fixed and is not
				// checked again in later rules.
				pushFollow(FOLLOW_languagesDeclaration_in_file61);
				languagesDeclaration();
				state._fsp--;
				pushFollow(FOLLOW_entries_in_file63);
				entries();
				state._fsp--;
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
		}

// $ANTLR start "languagesDeclaration"
		public void languagesDeclaration()
		{
			try
			{
				match(input, LANGUAGES_LITERAL, FOLLOW_LANGUAGES_LITERAL_in_languagesDeclaration71);
				match(input, OPENING_BRACE, FOLLOW_OPENING_BRACE_in_languagesDeclaration73);
				pushFollow(FOLLOW_languages_in_languagesDeclaration75);
				languages();
				state._fsp--;
				match(input, CLOSING_BRACE, FOLLOW_CLOSING_BRACE_in_languagesDeclaration77);
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
		}

// $ANTLR start "entries"
		public void entries()
		{
			try
			{
				// Counts parsed entries so the loop can tell an empty list, which is an error,
				// from the normal end after at least one entry.
				int cnt2 = (int)0;
				for (; ; )
				{
					int alt2 = (int)2;
					int LA2_0 = input.LA(1);
					if ((LA2_0 == WORD))
					{
						alt2 = (int)1;
					}
					if (alt2 == 1)
					{
						pushFollow(FOLLOW_entry_in_entries127);
						entry();
						state._fsp--;
					}
					else
					{
						if (cnt2 >= 1)
						{
							break;
						}
						// Raised only when no entry starts with WORD; it is caught just below, so
						// file still returns normally.
						throw new EarlyExitException(3, input);
					}
					cnt2++;
				}
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
		}

// $ANTLR start "languages"
		public void languages()
		{
			try
			{
				int cnt4 = (int)0;
				for (; ; )
				{
					// Each pass takes either a bare WORD or a COMMA followed by a WORD, in any
					// mix, so both "en fr" and ", en" are accepted as well as "en, fr"; any other
					// token ends the loop once one item has been read.
					int alt4 = (int)3;
					int LA4_0 = input.LA(1);
					if ((LA4_0 == WORD))
					{
						alt4 = (int)1;
					}
					else
					{
						if ((LA4_0 == COMMA))
						{
							alt4 = (int)2;
						}
					}
					if (alt4 == 1)
					{
						pushFollow(FOLLOW_language_in_languages88);
						language();
						state._fsp--;
					}
					else if (alt4 == 2)
					{
						pushFollow(FOLLOW_commaLanguage_in_languages92);
						commaLanguage();
						state._fsp--;
					}
					else
					{
						if (cnt4 >= 1)
						{
							break;
						}
						throw new EarlyExitException(2, input);
					}
					cnt4++;
				}
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
		}

// $ANTLR start "commaLanguage"
		public void commaLanguage()
		{
			try
			{
				match(input, COMMA, FOLLOW_COMMA_in_commaLanguage104);
				pushFollow(FOLLOW_language_in_commaLanguage106);
				language();
				state._fsp--;
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
		}

// $ANTLR start "language"
		public void language()
		{
			Token wordToken = null;
			try
			{
				wordToken = (Token)match(input, WORD, FOLLOW_WORD_in_language115);
				// If match failed, recovery skips this add, so only successfully matched names
				// enter the list.
				languageList.add((wordToken != null ? wordToken.getText() : null));
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
		}

// $ANTLR start "entry"
		public void entry()
		{
			Token wordToken = null;
			global::java.util.Map values = null;
			try
			{
				wordToken = (Token)match(input, WORD, FOLLOW_WORD_in_entry139);
				match(input, COLON, FOLLOW_COLON_in_entry141);
				pushFollow(FOLLOW_languageValues_in_entry143);
				values = languageValues();
				state._fsp--;
				match(input, SEMI_COLON, FOLLOW_SEMI_COLON_in_entry145);
				// Stored only after the closing SEMI_COLON matches; a failed match jumps to the
				// catch and the entry is not added.
				translations.put((wordToken != null ? wordToken.getText() : null), values);
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
		}

// $ANTLR start "languageValues"
		public global::java.util.Map languageValues()
		{
			global::java.util.Map values = null;
			Token languageToken = null;
			string translation = null;
			try
			{
				// The map is created before any matching, so even after an error a non-null,
				// possibly partial map is returned.
				values = new global::java.util.HashMap();
				int cnt6 = (int)0;
				for (; ; )
				{
					int alt6 = (int)2;
					int LA6_0 = input.LA(1);
					// The language names used here are not compared with languageList, so an entry
					// may use a name that was not declared.
					if ((LA6_0 == WORD) || (LA6_0 == COMMA))
					{
						alt6 = (int)1;
					}
					if (alt6 == 1)
					{
						// A comma before a pair is optional, so "en "a" fr "b"" and "en "a", fr
						// "b"" give the same map.
						int alt5 = (int)2;
						int LA5_0 = input.LA(1);
						if ((LA5_0 == COMMA))
						{
							alt5 = (int)1;
						}
						if (alt5 == 1)
						{
							match(input, COMMA, FOLLOW_COMMA_in_languageValues171);
						}
						languageToken = (Token)match(input, WORD, FOLLOW_WORD_in_languageValues175);
						pushFollow(FOLLOW_multiStrings_in_languageValues177);
						translation = multiStrings();
						state._fsp--;
						// A language repeated inside one entry overwrites its earlier text; for
						// the tokens WORD(en) STRING WORD(fr) STRING the map ends with two keys,
						// en and fr.
						values.put((languageToken != null ? languageToken.getText() : null), translation);
					}
					else
					{
						if (cnt6 >= 1)
						{
							break;
						}
						throw new EarlyExitException(5, input);
					}
					cnt6++;
				}
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
			return values;
		}

// $ANTLR start "multiStrings"
		public string multiStrings()
		{
			string translation = null;
			Token strToken = null;
			try
			{
				strToken = (Token)match(input, STRING, FOLLOW_STRING_in_multiStrings196);
				// The raw token text is returned with no further processing; if match throws, the
				// method returns null, and languageValues stores that null as the value.
				translation = (strToken != null ? strToken.getText() : null);
			}
			catch (RecognitionException re)
			{
				this.reportError(re);
				this.recover(input, re);
			}
			return translation;
		}
	}
}
