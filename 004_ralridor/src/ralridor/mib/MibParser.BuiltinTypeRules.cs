/*
 * Parses the built-in attribute type syntax of a MIB grammar by recursive descent over ANTLR
 * tokens, building type objects from ralridor.mib.attribute. builtinType looks at one token of
 * lookahead and hands off to the boolean, enumerated, integer, octet string, byte string, sequence
 * or set rule, and set and actionInformation recurse into the general type rule. Each sub-rule
 * call is wrapped by pushing a follow set beforehand and popping it afterwards, so the follow
 * stack stays balanced for error recovery. A RecognitionException is reported and recovered from
 * inside the rule that caught it, so callers get null or a partly filled object instead of an
 * exception.
 */
using java.lang;
using org.antlr.runtime;
using ralridor.mib.attribute;

namespace ralridor.mib
{
	
	public partial class MibParser : Parser
	{
		/// <summary>
		/// Accepts an optional "with information syntax" clause; one token of lookahead decides,
		/// and any other token leaves the input untouched.
		/// </summary>
		public void optionalInformationSyntax()
		{
			try
			{
				int num = 2;
				int num2 = input.LA(1);
				// num starts at 2, the empty alternative, and becomes 1 only when the clause
				// keyword is next.
				if (num2 == WITH_INFORMATION_SYNTAX_LITERAL)
				{
					num = 1;
				}
				switch (num)
				{
					case 1:
					{
						match(input, WITH_INFORMATION_SYNTAX_LITERAL, FOLLOW_WITH_INFORMATION_SYNTAX_LITERAL_in_optionalInformationSyntax802);
						pushFollow(FOLLOW_actionInformation_in_optionalInformationSyntax804);
						actionInformation();
						// Pops the follow set pushed before the sub-rule call; every pushFollow in
						// this file is paired with such a pop once the callee returns.
						state._fsp += -1;
						break;
					}
				}
			}
			catch (RecognitionException ex)
			{
				// After reporting, recover skips input tokens so parsing can resume, and the rule
				// simply returns.
				reportError(ex);
				recover(input, ex);
			}
		}
		
		/// <summary>
		/// Parses a type followed by an optional default value, and keeps neither result.
		/// </summary>
		public void actionInformation()
		{
			try
			{
				pushFollow(FOLLOW_type_in_actionInformation815);
				type();
				state._fsp += -1;
				pushFollow(FOLLOW_optionalDefaultValue_in_actionInformation817);
				optionalDefaultValue();
				state._fsp += -1;
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
		}
		
		/// <summary>
		/// Turns a bare WORD into a ReferenceType that carries only its name, for types not known
		/// at this point.
		/// </summary>
		public AttributeType unknownType()
		{
			ReferenceType referenceType = null;
			try
			{
				Token token = (Token)match(input, WORD, FOLLOW_WORD_in_unknownType891);
				// If match yields no token, the reference is built with a null name rather than
				// skipped.
				referenceType = new ReferenceType().setName(token == null ? null : token.getText());
				if (referenceType == null)
				{
					log.warn("unknown type: " + (token == null ? null : token.getText()));
				}
				// Counts each reference created this way in the parser's typeResolutions field.
				typeResolutions++;
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return referenceType;
		}
		
		/// <summary>
		/// Picks an alternative from the next token type and returns that rule's type object.
		/// </summary>
		public AttributeType builtinType()
		{
			AttributeType attributeType = null;
			AttributeType attributeType2;
			try
			{
				int lA = input.LA(1);
				int num;
				switch (lA)
				{
					// The token types in this group take the empty first alternative, so no input
					// is consumed and null is returned.
					case -1:
					case 4:
					case 12:
					case 15:
					case 16:
					case 17:
					case 22:
					case 25:
					case 26:
					case 36:
					case 45:
					case 48:
					case 49:
					case 52:
					case 56:
					case 60:
					case 62:
					case 63:
					case 64:
					case 66:
					case 68:
					{
						num = 1;
						break;
					}
					case 8:
					{
						num = 2;
						break;
					}
					case 24:
					{
						num = 3;
						break;
					}
					case 30:
					{
						num = 4;
						break;
					}
					case 41:
					{
						num = 5;
						break;
					}
					case 9:
					{
						num = 6;
						break;
					}
					case 51:
					{
						num = 7;
						break;
					}
					case 53:
					{
						num = 8;
						break;
					}
					// Any token not listed is rejected with NoViableAltException, which the catch
					// below reports and recovers from.
					default:
					{
						NoViableAltException ex6 = new NoViableAltException("", DESCRIPTION_LITERAL, 0, input);
						throw ex6;
					}
				}
				switch (num)
				{
					case 1:
					{
						// The empty alternative leaves attributeType null.
						break;
					}
					case 2:
					{
						pushFollow(FOLLOW_booleanType_in_builtinType917);
						attributeType2 = booleanType();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 3:
					{
						pushFollow(FOLLOW_enumerated_in_builtinType927);
						attributeType2 = enumerated();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 4:
					{
						pushFollow(FOLLOW_integer_in_builtinType937);
						attributeType2 = integer();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 5:
					{
						pushFollow(FOLLOW_octetString_in_builtinType947);
						attributeType2 = octetString();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 6:
					{
						pushFollow(FOLLOW_byteString_in_builtinType957);
						attributeType2 = byteString();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 7:
					{
						pushFollow(FOLLOW_sequence_in_builtinType967);
						attributeType2 = sequence();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 8:
					{
						pushFollow(FOLLOW_set_in_builtinType977);
						attributeType2 = set();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
				}
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			// Returns null on the empty alternative or on an error caught here.
			return attributeType;
		}
		
		/// <summary>
		/// Matches the boolean keyword, and on success returns a new BooleanType.
		/// </summary>
		public AttributeType booleanType()
		{
			BooleanType result = null;
			try
			{
				match(input, 8, FOLLOW_BOOLEAN_LITERAL_in_booleanType995);
				result = new BooleanType();
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return result;
		}
		
		/// <summary>
		/// Parses ENUMERATED { labels } into one EnumeratedType that enumLabels fills in.
		/// </summary>
		public EnumeratedType enumerated()
		{
			EnumeratedType enumeratedType = null;
			try
			{
				// The object exists before any token is matched, so even after an error the caller
				// gets a non-null, possibly partly filled result.
				enumeratedType = new EnumeratedType();
				match(input, ENUMERATED_LITERAL, FOLLOW_ENUMERATED_LITERAL_in_enumerated1024);
				match(input, OPENING_BRACE, FOLLOW_OPENING_BRACE_in_enumerated1026);
				pushFollow(FOLLOW_enumLabels_in_enumerated1028);
				enumLabels(enumeratedType);
				state._fsp += -1;
				match(input, CLOSING_BRACE, FOLLOW_CLOSING_BRACE_in_enumerated1031);
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return enumeratedType;
		}
		
		/// <summary>
		/// Matches INTEGER plus optional ranges; the IntegerType is created only after both
		/// succeed, so an error returns null.
		/// </summary>
		public AttributeType integer()
		{
			IntegerType integerType = null;
			try
			{
				match(input, INTEGER_LITERAL, _followSet129);
				pushFollow(_followSet130);
				optionalIntegerRanges();
				state._fsp += -1;
				integerType = new IntegerType();
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return integerType;
		}
		
		/// <summary>
		/// Matches OCTET STRING ( range, optional hex, optional string restrictions ) in that
		/// order.
		/// </summary>
		public AttributeType octetString()
		{
			OctetStringType octetStringType = null;
			try
			{
				match(input, OCTET_STRING_LITERAL, _followSet137);
				match(input, OPENING_PARENTHESIS, _followSet138);
				pushFollow(_followSet139);
				rangeOfNumbers();
				state._fsp += -1;
				pushFollow(_followSet140);
				optionalHexa();
				state._fsp += -1;
				pushFollow(_followSet141);
				optionalStringRestrictions();
				state._fsp += -1;
				match(input, CLOSING_PARENTHESIS, _followSet142);
				// Created only after the closing parenthesis matches; the returned object is a
				// plain OctetStringType without the values parsed inside.
				octetStringType = new OctetStringType();
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return octetStringType;
		}
		
		/// <summary>
		/// Parses a byte string of the form ( { restrictions } , { labels } ) and stores the labels
		/// on one ByteStringType.
		/// </summary>
		public ByteStringType byteString()
		{
			ByteStringType byteStringType = null;
			try
			{
				// Built first so byteStringLabels can add to it, and it is returned non-null even
				// when a later match fails.
				byteStringType = new ByteStringType();
				match(input, 9, _followSet144);
				match(input, OPENING_PARENTHESIS, _followSet145);
				match(input, OPENING_BRACE, _followSet146);
				pushFollow(_followSet147);
				stringRestrictions();
				state._fsp += -1;
				match(input, CLOSING_BRACE, _followSet148);
				match(input, COMMA, _followSet149);
				match(input, OPENING_BRACE, _followSet150);
				pushFollow(_followSet151);
				byteStringLabels(byteStringType);
				state._fsp += -1;
				match(input, CLOSING_BRACE, _followSet152);
				match(input, CLOSING_PARENTHESIS, _followSet153);
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return byteStringType;
		}
		
		/// <summary>
		/// Returns the SequenceType built by members for the body between the braces.
		/// </summary>
		public SequenceType sequence()
		{
			SequenceType result = null;
			try
			{
				match(input, SEQUENCE_LITERAL, _followSet174);
				match(input, OPENING_BRACE, _followSet175);
				pushFollow(_followSet176);
				SequenceType result2 = members();
				state._fsp += -1;
				match(input, CLOSING_BRACE, _followSet177);
				// result is set only after the closing brace matches, so a failure anywhere
				// returns null.
				result = result2;
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return result;
		}
		
		/// <summary>
		/// Parses SET OF with an optional size, then the element type, and wraps the element in a
		/// SetType.
		/// </summary>
		public AttributeType set()
		{
			SetType setType = null;
			try
			{
				match(input, SET_OF_LITERAL, _followSet188);
				pushFollow(_followSet189);
				optionalSetSize();
				state._fsp += -1;
				pushFollow(_followSet190);
				AttributeType elementType = type();
				state._fsp += -1;
				setType = new SetType().setType(elementType);
				// A set whose element type is a ReferenceType is recorded in resolutionsSet.
				if (elementType is ReferenceType)
				{
					resolutionsSet.add(setType);
				}
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return setType;
		}
		
		/// <summary>
		/// Reads one label, then one more per leading comma, adding each to et in source order.
		/// </summary>
		public void enumLabels(EnumeratedType et)
		{
			try
			{
				pushFollow(_followSet115);
				enumLabel(et);
				state._fsp += -1;
				// The loop stops at the first token that is not a comma.
				while (true)
				{
					int num = 2;
					int num2 = input.LA(1);
					if (num2 == COMMA)
					{
						num = 1;
					}
					if (num != 1)
					{
						break;
					}
					pushFollow(_followSet116);
					commaEnumLabel(et);
					state._fsp += -1;
				}
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
		}
		
		/// <summary>
		/// Reads the first label, its optional value and its optional flag; the flag is parsed but
		/// not stored.
		/// </summary>
		public void enumLabel(EnumeratedType et)
		{
			try
			{
				Token token = (Token)match(input, WORD, _followSet117);
				pushFollow(_followSet118);
				Integer val = optionalEnumeratedValue();
				state._fsp += -1;
				pushFollow(_followSet119);
				optionalEnumeratedFlag();
				state._fsp += -1;
				Integer val2 = val;
				// Without an explicit value, the label takes the number of enums already held,
				// which is 0 for the first label and for a null list.
				if (val2 == null)
				{
					val2 = Integer.valueOf((et.getEnums() == null) ? 0 : et.getEnums().size());
				}
				et.addEnum(token == null ? null : token.getText(), val2);
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
		}
		
		/// <summary>
		/// Same as enumLabel but consumes the leading comma first.
		/// </summary>
		public void commaEnumLabel(EnumeratedType et)
		{
			try
			{
				match(input, COMMA, _followSet120);
				Token token = (Token)match(input, WORD, _followSet121);
				pushFollow(_followSet122);
				Integer val = optionalEnumeratedValue();
				state._fsp += -1;
				pushFollow(_followSet123);
				optionalEnumeratedFlag();
				state._fsp += -1;
				Integer val2 = val;
				if (val2 == null)
				{
					// Defaults to the current count; for labels a, b(5), c this gives a=0, b=5,
					// c=2, because c is the third entry.
					val2 = Integer.valueOf(et.getEnums().size());
				}
				et.addEnum(token == null ? null : token.getText(), val2);
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
		}
	}
}
