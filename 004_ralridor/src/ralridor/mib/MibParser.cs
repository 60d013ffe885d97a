/*
 * Parses a MIB description from a token stream and records what it finds in a MibBase. Parsing
 * starts at definitions, which loops over definition, and definition picks one sub-rule by looking
 * at the second token. typeDefinition and objectClassRegistering add types and object classes to
 * the shared mibBase, and definition counts each finished sub-rule. Before each sub-rule call,
 * pushFollow records which tokens may come next, and afterwards state._fsp-- removes that entry
 * again. A RecognitionException is reported and recovered from inside the rule that raised it, so
 * syntax errors never reach the caller.
 */
using ralridor.mib;
using ralridor.mib.attribute;
using java.lang;
using java.util;
using org.antlr.runtime;
using org.apache.commons.logging;
using ArrayList = System.Collections.ArrayList;
using BitSet = org.antlr.runtime.BitSet;
using Boolean = System.Boolean;
using CultureInfo = System.Globalization.CultureInfo;
using StringBuilder = System.Text.StringBuilder;
using Console = System.Console;

namespace ralridor.mib
{
	public partial class MibParser:Parser
	{
		internal static string[] _tokenNames;

		/// <summary>
		/// Token type codes shared with the lexer: input.LA and match compare against these, so
		/// definition tests LA(2) against TYPEDEF (59). EOF is -1, and a value changed here must
		/// change in the lexer too.
		/// </summary>
		public const int EOF = - 1;
		public const int ACCESS_LEVEL_LITERAL = 4;
		public const int ACTION_LITERAL = 5;
		public const int AND_LITERAL = 6;
		public const int ATTRIBUTE_GROUP_LITERAL = 7;
		public const int BOOLEAN_LITERAL = 8;
		public const int BYTE_STRING_LITERAL = 9;
		public const int CHAR = 10;
		public const int CHARACTERIZED_BY_ATTRIBUTES_WITH_SYNTAX_LITERAL = 11;
		public const int CLOSING_BRACE = 12;
		public const int CLOSING_PARENTHESIS = 13;
		public const int COLON = 14;
		public const int COMMA = 15;
		public const int CREATE_LITERAL = 16;
		public const int DEFAULT_VALUE_LITERAL = 17;
		public const int DELETE_LITERAL = 18;
		public const int DESCRIPTION_LITERAL = 19;
		public const int DIGIT = 20;
		public const int DISABLE_LITERAL = 21;
		public const int ECHO_LITERAL = 22;
		public const int ENABLE_LITERAL = 23;
		public const int ENUMERATED_LITERAL = 24;
		public const int FILTERING_LITERAL = 25;
		public const int GET_LITERAL = 26;
		public const int GROUP_ELEMENTS_LITERAL = 27;
		public const int HEXADECIMAL_LITERAL = 28;
		public const int HIDDEN_LITERAL = 29;
		public const int INTEGER_LITERAL = 30;
		public const int LETTER = 31;
		public const int LETTER_OR_DIGIT = 32;
		public const int LINE_COMMENT = 33;
		public const int LOWER_LETTER = 34;
		public const int MANAGED_OBJECT_CLASS_LITERAL = 35;
		public const int MASKED_LITERAL = 36;
		public const int NAMED_BY_SUPERIOR_OBJECT_CLASS_LITERAL = 37;
		public const int NEWLINE = 38;
		public const int NODE_NUMBER_LITERAL = 39;
		public const int NUMBER = 40;
		public const int OCTET_STRING_LITERAL = 41;
		public const int OPENING_BRACE = 42;
		public const int OPENING_PARENTHESIS = 43;
		public const int OPERATOR = 44;
		public const int OPTIONAL_LITERAL = 45;
		public const int OR_LITERAL = 46;
		public const int RANGE = 47;
		public const int REGISTERED_AS_LITERAL = 48;
		public const int RELATED_TO_LITERAL = 49;
		public const int SEPARATOR = 50;
		public const int SEQUENCE_LITERAL = 51;
		public const int SET_LITERAL = 52;
		public const int SET_OF_LITERAL = 53;
		public const int SIGN = 54;
		public const int STRING = 55;
		public const int TEMPLATE_LITERAL = 56;
		public const int TEST_LITERAL = 57;
		public const int THROUGH_LITERAL = 58;
		public const int TYPEDEF = 59;
		public const int UNITS_LITERAL = 60;
		public const int UPPER_LETTER = 61;
		public const int USED_WHEN_LITERAL = 62;
		public const int USER_INPUT_LITERAL = 63;
		public const int VISIBLE_LITERAL = 64;
		public const int WHITESPACE = 65;
		public const int WITH_ATTRIBUTE_SYNTAX_LITERAL = 66;
		public const int WITH_INFORMATION_SYNTAX_LITERAL = 67;
		public const int WORD = 68;

		/// <summary>
		/// Set in the constructor and used for the warnings written by objectClassRegistering.
		/// </summary>
		private Log log;

		/// <summary>
		/// Gets every type and object class that the rule actions build, and typeDefinition also
		/// reads it to resolve type references. Rules call it without a null check, so it must be
		/// set before any rule runs.
		/// </summary>
		private MibBase mibBase;

		/// <summary>
		/// definition adds one to these counters after its sub-rule returns. A sub-rule that hit a
		/// syntax error and recovered still returns normally, so it is still counted.
		/// </summary>
		private int classCreated = 0;
		private int classRegistered = 0;
		private int typesCreated = 0;
		private int groupsCreated = 0;
		private int attributesCreated = 0;
		private int typeResolutions = 0;
		private List resolutions = new LinkedList();
		private List resolutionsSet = new LinkedList();

		/// <summary>
		/// Follow sets passed to pushFollow or match, one for each call site. Error recovery uses
		/// them to skip tokens until one that may legally come next.
		/// </summary>
		internal static BitSet _FOLLOW_definitions_in_parseStream53;
		internal static BitSet _FOLLOW_EOF_in_parseStream58;
		internal static BitSet _FOLLOW_definition_in_definitions74;
		internal static BitSet _FOLLOW_typeDefinition_in_definition87;
		internal static BitSet _FOLLOW_objectClassRegistering_in_definition97;
		internal static BitSet _FOLLOW_objectClassDefinition_in_definition107;
		internal static BitSet _FOLLOW_groupDefinition_in_definition117;
		internal static BitSet _FOLLOW_WORD_in_typeDefinition131;
		internal static BitSet _FOLLOW_TYPEDEF_in_typeDefinition137;
		internal static BitSet _FOLLOW_type_in_typeDefinition143;
		internal static BitSet _FOLLOW_optionalDefaultValue_in_typeDefinition149;
		internal static BitSet _followSet12;
		internal static BitSet _followSet13;
		internal static BitSet _followSet14;
		internal static BitSet _followSet15;
		internal static BitSet _followSet16;
		internal static BitSet _followSet17;
		internal static BitSet _followSet18, _followSet19, _followSet20, _followSet21, _followSet22, _followSet23, _followSet24, _followSet25, _followSet26, _followSet27;
		internal static BitSet _followSet28, _followSet29, _followSet30, _followSet31, _followSet32, _followSet33, _followSet34, _followSet35, _followSet36, _followSet37;
		internal static BitSet _followSet38, _followSet39, _followSet40, _followSet41, _followSet42, _followSet43, _followSet44, _followSet45, _followSet46, _followSet47;
		internal static BitSet _followSet48, _followSet49, _followSet50, _followSet51, _followSet52, _followSet53, _followSet54, _followSet55, _followSet56, _followSet57;
		internal static BitSet _followSet58, _followSet59, _followSet60, _followSet61, _followSet62, _followSet63, _followSet64, _followSet65, _followSet66, _followSet67;
		internal static BitSet _followSet68, _followSet69, _followSet70, _followSet71, _followSet72, _followSet73, _followSet74, _followSet75, _followSet76, _followSet77;
		internal static BitSet _followSet78, _followSet79, _followSet80, _followSet81, _followSet82, _followSet83, _followSet84, _followSet85, _followSet86, _followSet87;
		internal static BitSet _followSet88, _followSet89, _followSet90, _followSet91, _followSet92, _followSet93, _followSet94, _followSet95, _followSet96, _followSet97;
		internal static BitSet _followSet98, _followSet99, _followSet100, _followSet101, _followSet102, _followSet103, _followSet104, _followSet105, _followSet106, _followSet107;
		internal static BitSet _followSet108, _followSet109, _followSet110, _followSet111, _followSet112, _followSet113, _followSet114, _followSet115, _followSet116, _followSet117;
		internal static BitSet _followSet118, _followSet119, _followSet120, _followSet121, _followSet122, _followSet123, _followSet124, _followSet125, _followSet126, _followSet127;
		internal static BitSet _followSet128, _followSet129, _followSet130, _followSet131, _followSet132, _followSet133, _followSet134, _followSet135, _followSet136, _followSet137;
		internal static BitSet _followSet138, _followSet139, _followSet140, _followSet141, _followSet142, _followSet143, _followSet144, _followSet145, _followSet146, _followSet147;
		internal static BitSet _followSet148, _followSet149, _followSet150, _followSet151, _followSet152, _followSet153, _followSet154, _followSet155, _followSet156, _followSet157;
		internal static BitSet _followSet158, _followSet159, _followSet160, _followSet161, _followSet162, _followSet163, _followSet164, _followSet165, _followSet166, _followSet167;
		internal static BitSet _followSet168, _followSet169, _followSet170, _followSet171, _followSet172, _followSet173, _followSet174, _followSet175, _followSet176, _followSet177;
		internal static BitSet _followSet178, _followSet179, _followSet180, _followSet181, _followSet182, _followSet183, _followSet184, _followSet185, _followSet186, _followSet187;
		internal static BitSet _followSet188, _followSet189, _followSet190, _followSet191, _followSet192, _followSet193, _followSet194, _followSet195, _followSet196, _followSet197;
		internal static BitSet _followSet198, _followSet199, _followSet200, _followSet201, _followSet202, _followSet203, _followSet204, _followSet205, _followSet206, _followSet207;
		internal static BitSet _followSet208, _followSet209, _followSet210, _followSet211, _followSet212, _followSet213, _followSet214, _followSet215, _followSet216, _followSet217;
		internal static BitSet _followSet218, _followSet219, _followSet220, _followSet221, _followSet222, _followSet223, _followSet224, _followSet225, _followSet226, _followSet227;
		internal static BitSet _followSet228, _followSet229, _followSet230, _followSet231, _followSet232, _followSet233, _followSet234, _followSet235, _followSet236, _followSet237;
		internal static BitSet _followSet238, _followSet239, _followSet240, _followSet241, _followSet242;

		/// <summary>
		/// The RecognizerSharedState is passed on to the base Parser, so follow-stack and error
		/// state live in that object. The logger is keyed on the runtime class of this instance.
		/// </summary>
		public MibParser(TokenStream input, RecognizerSharedState state):base(input, state)
		{
			log = LogFactory.getLog(Object.instancehelper_getClass(this));
		}

		// $ANTLR start "definitions"
		// MibParser.g:53:1: definitions : ( definition )+ ;
		/// <exception cref="org.antlr.runtime.RecognitionException"/>
		public void  definitions()
		{
			// Matches one or more definitions and stops when the next token is not a WORD.
			// Stopping there usually leaves the stream at EOF.
			try
			{
				// MibParser.g:54:2: ( ( definition )+ )
				// MibParser.g:54:4: ( definition )+
				{
					// MibParser.g:54:4: ( definition )+
					int cnt1 = 0;
					do 
					{
						// A value of 2 means leave the loop. Only a WORD can start a definition,
						// so any other token selects it.
						int alt1 = 2;
						int LA1_0 = input.LA(1);

						if ((LA1_0 == WORD))
						{
							alt1 = 1;
						}


						switch (alt1) 
						{

						case 1: 
							// MibParser.g:54:4: definition
							{
								// The follow set pushed here is removed by state._fsp-- once
								// definition returns. The push and the pop must stay paired, or
								// recovery will use the wrong context.
								pushFollow(FOLLOW_definition_in_definitions74);
								definition();
								state._fsp--;
							}
							break;

						default: 
							// Once at least one definition has been read, this break only leaves
							// the switch, and the check below ends the loop. If the first token is
							// not a WORD (input that is only EOF, for example), cnt1 is still 0.
							// EarlyExitException is then thrown and caught below.
							if (cnt1 >= 1) 
								break;
							EarlyExitException eee =
								new EarlyExitException(2, input);
							throw eee;
					}
						// Needed because the break in the default case only leaves the switch and
						// not the do-while.
						if (alt1 != 1)
							break;
						cnt1++;
					}
					while (true);

				}

			}
			catch (RecognitionException e)
			{
				// The error is reported and then recover skips tokens using the follow stack. The
				// method then returns normally, so the caller keeps parsing.
				reportError(e);
				recover(input,e);
			}
			finally 
			{
			}
			return ;
		}
		// $ANTLR end "definitions"

		// $ANTLR start "definition"
		// MibParser.g:57:1: definition : ( typeDefinition | objectClassRegistering | objectClassDefinition | groupDefinition );
		/// <exception cref="org.antlr.runtime.RecognitionException"/>
		public void  definition()
		{
			try
			{
				// MibParser.g:58:2: ( typeDefinition | objectClassRegistering | objectClassDefinition | groupDefinition )
				int alt2 = 4;
				// All four kinds of definition begin with a WORD, so the first token cannot choose
				// between them. The keyword in second position (TYPEDEF, REGISTERED AS, MANAGED
				// OBJECT CLASS, ATTRIBUTE GROUP) picks the alternative.
				int LA2_0 = input.LA(1);

				if ((LA2_0 == WORD))
				{
					switch (input.LA(2)) 
					{
						case TYPEDEF:
						{
							alt2 = 1;
						}
						break;
						case REGISTERED_AS_LITERAL:
						{
							alt2 = 2;
						}
						break;
						case MANAGED_OBJECT_CLASS_LITERAL:
						{
							alt2 = 3;
						}
						break;
						case ATTRIBUTE_GROUP_LITERAL:
						{
							alt2 = 4;
						}
						break;
						default:
						{
							// The WORD is consumed before the exception is built, so the error
							// reports the unexpected second token. The finally block rewinds to
							// the mark, so recovery starts again at the WORD.
							int nvaeMark = input.mark();
							try 
							{
								input.consume();
								NoViableAltException nvae =
									new NoViableAltException("", 3, 1, input);
								throw nvae;
							}
							finally 
							{
								input.rewind(nvaeMark);
							}
						}

					}

				}
				else 
				{
					// The first token is not a WORD, so no alternative can match. Recovery starts
					// at the current token.
					NoViableAltException nvae =
						new NoViableAltException("", 3, 0, input);
					throw nvae;
				}
				// Each case calls its sub-rule, then adds one to the matching counter. The counter
				// goes up even when the sub-rule reported an error and recovered.
				switch (alt2) 
				{

				case 1: 
					// MibParser.g:58:4: typeDefinition
					{
						pushFollow(FOLLOW_typeDefinition_in_definition87);
						typeDefinition();
						state._fsp--;

						// MibParser.g:58:19: ( typesCreated++ )
						// MibParser.g:58:20: typesCreated++
						{
							typesCreated++;
						}
					}
					break;
				case 2: 
					// MibParser.g:60:4: objectClassRegistering
					{
						pushFollow(FOLLOW_objectClassRegistering_in_definition97);
						objectClassRegistering();
						state._fsp--;

						// MibParser.g:60:27: ( classRegistered++ )
						// MibParser.g:60:28: classRegistered++
						{
							classRegistered++;
						}
					}
					break;
				case 3: 
					// MibParser.g:62:4: objectClassDefinition
					{
						pushFollow(FOLLOW_objectClassDefinition_in_definition107);
						objectClassDefinition();
						state._fsp--;

						// MibParser.g:62:26: ( classCreated++ )
						// MibParser.g:62:27: classCreated++
						{
							classCreated++;
						}
					}
					break;
				case 4: 
					// MibParser.g:63:4: groupDefinition
					{
						pushFollow(FOLLOW_groupDefinition_in_definition117);
						groupDefinition();
						state._fsp--;

						// MibParser.g:63:21: ( groupsCreated++ )
						// MibParser.g:63:22: groupsCreated++
						{
							groupsCreated++;
						}
					}
					break;

				}
			}

			catch (RecognitionException e)
			{
				reportError(e);
				recover(input,e);
			}
			finally 
			{
			}
			return ;
		}
		// $ANTLR end "definition"

		// $ANTLR start "typeDefinition"
		// MibParser.g:66:1: typeDefinition : typeLabel TYPEDEF type optionalDefaultValue ;
		/// <exception cref="org.antlr.runtime.RecognitionException"/>
		public void  typeDefinition()
		{
			try
			{
				// MibParser.g:67:2: ( typeLabel TYPEDEF type optionalDefaultValue )
				// MibParser.g:67:4: typeLabel TYPEDEF type optionalDefaultValue
				{
					// These hold the label token, the parsed type and the default value text. The
					// action after the matches uses all three.
					Token typeLabel1 = null;
					AttributeType type2 = null;

					string optionalDefaultValue3 = null;

					// MibParser.g:67:13: ( typeLabel )
					// MibParser.g:67:14: typeLabel
					{
						// match returns the WORD token on success and throws RecognitionException
						// on a mismatch. In the throwing case the action below never runs.
						typeLabel1 = (Token) match(input, WORD, FOLLOW_WORD_in_typeDefinition131);
					}

					match(input, TYPEDEF, FOLLOW_TYPEDEF_in_typeDefinition137);
					pushFollow(FOLLOW_type_in_typeDefinition143);
					type2 = type();
					state._fsp--;

					pushFollow(FOLLOW_optionalDefaultValue_in_typeDefinition149);
					optionalDefaultValue3 = optionalDefaultValue();
					state._fsp--;

					// A reference to a named type is swapped for the type already stored in
					// mibBase under that name before the new label is added. For example, "Foo
					// TYPEDEF Bar" after Bar has been defined stores Foo with Bar's own type
					// object.
					AttributeType t = type2;
					if (t is ReferenceType)
					{
						t = mibBase.getType(((ReferenceType) t).getName());
					}
					// The text of the label token becomes the name, stored with the resolved type
					// and the optional default value.
					mibBase.addType(typeLabel1 != null ? typeLabel1.getText() : null, t, optionalDefaultValue3);
				}

			}

			catch (RecognitionException e)
			{
				reportError(e);
				recover(input,e);
			}
			finally 
			{
			}
			return ;
		}
		// $ANTLR end "typeDefinition"

		// $ANTLR start "objectClassRegistering"
		// MibParser.g:79:1: objectClassRegistering : classLabel REGISTERED_AS_LITERAL INTEGER_LITERAL OPENING_PARENTHESIS nodeNumber= NUMBER CLOSING_PARENTHESIS ;
		/// <exception cref="org.antlr.runtime.RecognitionException"/>
		public void  objectClassRegistering()
		{
			try
			{
				// MibParser.g:80:2: ( classLabel REGISTERED_AS_LITERAL INTEGER_LITERAL OPENING_PARENTHESIS nodeNumber= NUMBER CLOSING_PARENTHESIS )
				// MibParser.g:80:5: classLabel REGISTERED_AS_LITERAL INTEGER_LITERAL OPENING_PARENTHESIS nodeNumber= NUMBER CLOSING_PARENTHESIS
				{
					Token nodeNumber = null;

					// classLabel returns the label as a string, and this action uses it as the key
					// to look up the object.
					pushFollow(FOLLOW_classLabel_in_objectClassRegistering169);
					string classLabel4 = classLabel();
					state._fsp--;

					// The registration is matched token by token: the keyword, INTEGER, then a
					// NUMBER inside parentheses. Only the NUMBER token is kept.
					match(input, REGISTERED_AS_LITERAL, FOLLOW_REGISTERED_AS_LITERAL_in_objectClassRegistering175);
					match(input, INTEGER_LITERAL, FOLLOW_INTEGER_LITERAL_in_objectClassRegistering181);
					match(input, OPENING_PARENTHESIS, FOLLOW_OPENING_PARENTHESIS_in_objectClassRegistering187);
					nodeNumber = (Token) match(input, NUMBER, FOLLOW_NUMBER_in_objectClassRegistering193);
					match(input, CLOSING_PARENTHESIS, FOLLOW_CLOSING_PARENTHESIS_in_objectClassRegistering199);
					// Add Object Class
					MibObject mibObject = mibBase.getObject(classLabel4);
					// Only a class that is not yet in mibBase is created here, with the parsed
					// number as its object identifier. A second registration under the same label
					// only produces the warning below.
					if (mibObject == null)
					{
						// The NUMBER text is turned into the identifier, so "(42)" gives 42. A
						// NumberFormatException from parseInt is not a RecognitionException, so
						// it is caught here and the registration is skipped with a warning.
						int objectIdentifier;
						try
						{
							objectIdentifier = Integer.parseInt(nodeNumber != null ? nodeNumber.getText() : null);
						}
						catch (NumberFormatException)
						{
							log.warn("invalid node number for object class: " + classLabel4);
							// Leaves the rule without adding the object. definition still adds one
							// to classRegistered for this definition.
							return ;
						}
						// The chained setters fill in the label and the identifier, and the result
						// is then added to mibBase.
						mibBase.addObject(new MibObject().setClassLabel(classLabel4).setObjectIdentifier(objectIdentifier));
					}
					else
					{
						// Object already present before registration: warn in log
						log.warn("object created before being registered: " + classLabel4);
					}
				}

			}

			catch (RecognitionException e)
			{
				// Same handling as in the other rules: the error is reported, tokens are skipped
				// to a follow token, and the method returns normally.
				reportError(e);
				recover(input,e);
			}
			finally 
			{
			}
			return ;
		}
		// $ANTLR end "objectClassRegistering"
	}
}
