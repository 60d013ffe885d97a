using java.lang;
using org.antlr.runtime;
using ralridor.mib.attribute;

namespace ralridor.mib
{
	
	public partial class MibParser : Parser
	{
		public void optionalInformationSyntax()
		{
			try
			{
				// One token of lookahead decides the branch. Any token other than
				// WITH_INFORMATION_SYNTAX_LITERAL means the clause is absent, and nothing is
				// consumed.
				int num = 2;
				int num2 = input.LA(1);
				if (num2 == WITH_INFORMATION_SYNTAX_LITERAL)
				{
					num = 1;
				}
				switch (num)
				{
					case 1:
					{
						match(input, WITH_INFORMATION_SYNTAX_LITERAL, aiv);
						pushFollow(aiw);
						actionInformation();
						// Every pushFollow must be paired with this pop once the sub-rule returns.
						// Otherwise the follow stack that ANTLR uses for error recovery goes out
						// of step for every later rule.
						state._fsp += -1;
						break;
					}
				}
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
		}
		
		public void actionInformation()
		{
			try
			{
				pushFollow(aix);
				type();
				state._fsp += -1;
				pushFollow(aiy);
				optionalDefaultValue();
				state._fsp += -1;
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
		}
		
		public AttributeType unknownType()
		{
			ReferenceType referenceType = null;
			try
			{
				Token token = (Token)match(input, WORD, ajg);
				referenceType = new ReferenceType().setName(token == null ? null : token.getText());
				if (referenceType == null)
				{
					log.warn("unknown type: " + (token == null ? null : token.getText()));
				}
				// This counts every reference type built here.
				typeResolutions++;
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return referenceType;
		}
		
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
					// For these tokens, including EOF (-1), no built-in type is matched. The rule
					// returns null without consuming input.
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
					default:
					{
						// Once it is reported and recovered in the catch below, this rule returns
						// null.
						NoViableAltException ex6 = new NoViableAltException("", DESCRIPTION_LITERAL, 0, input);
						throw ex6;
					}
				}
				switch (num)
				{
					case 1:
					{
						break;
					}
					case 2:
					{
						pushFollow(ajh);
						attributeType2 = booleanType();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 3:
					{
						pushFollow(aji);
						attributeType2 = enumerated();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 4:
					{
						pushFollow(ajj);
						attributeType2 = integer();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 5:
					{
						pushFollow(ajk);
						attributeType2 = octetString();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 6:
					{
						pushFollow(ajl);
						attributeType2 = byteString();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 7:
					{
						pushFollow(ajm);
						attributeType2 = sequence();
						state._fsp += -1;
						attributeType = attributeType2;
						break;
					}
					case 8:
					{
						pushFollow(ajn);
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
			return attributeType;
		}
		
		public AttributeType booleanType()
		{
			BooleanType result = null;
			try
			{
				// The result is created only after the keyword matches, so a failed match returns
				// null.
				match(input, 8, ajo);
				result = new BooleanType();
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return result;
		}
		
		public EnumeratedType enumerated()
		{
			EnumeratedType enumeratedType = null;
			try
			{
				// The type is created before any token is matched. Labels can then be added as
				// they are parsed, but a syntax error returns a partly filled type rather than
				// null.
				enumeratedType = new EnumeratedType();
				match(input, ENUMERATED_LITERAL, ajp);
				match(input, OPENING_BRACE, ajq);
				pushFollow(ajr);
				enumLabels(enumeratedType);
				state._fsp += -1;
				match(input, CLOSING_BRACE, ajs);
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return enumeratedType;
		}
		
		public AttributeType integer()
		{
			IntegerType integerType = null;
			try
			{
				// The integer ranges are consumed and not passed to the new IntegerType, and the
				// type is created only after they parse.
				match(input, INTEGER_LITERAL, akh);
				pushFollow(aki);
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
		
		public AttributeType octetString()
		{
			OctetStringType octetStringType = null;
			try
			{
				match(input, OCTET_STRING_LITERAL, akp);
				match(input, OPENING_PARENTHESIS, akq);
				pushFollow(akr);
				rangeOfNumbers();
				state._fsp += -1;
				pushFollow(aks);
				optionalHexa();
				state._fsp += -1;
				pushFollow(akt);
				optionalStringRestrictions();
				state._fsp += -1;
				match(input, CLOSING_PARENTHESIS, aku);
				octetStringType = new OctetStringType();
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return octetStringType;
		}
		
		public ByteStringType byteString()
		{
			ByteStringType byteStringType = null;
			try
			{
				// As in enumerated, the instance exists before matching so byteStringLabels can
				// fill it, and an error returns it partly filled.
				byteStringType = new ByteStringType();
				match(input, 9, akw);
				match(input, OPENING_PARENTHESIS, akx);
				match(input, OPENING_BRACE, aky);
				pushFollow(akz);
				stringRestrictions();
				state._fsp += -1;
				match(input, CLOSING_BRACE, ala);
				match(input, COMMA, alb);
				match(input, OPENING_BRACE, alc);
				pushFollow(ald);
				byteStringLabels(byteStringType);
				state._fsp += -1;
				match(input, CLOSING_BRACE, alf);
				match(input, CLOSING_PARENTHESIS, alg);
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return byteStringType;
		}
		
		public SequenceType sequence()
		{
			SequenceType result = null;
			try
			{
				match(input, SEQUENCE_LITERAL, ame);
				match(input, OPENING_BRACE, amf);
				pushFollow(amg);
				SequenceType result2 = members();
				state._fsp += -1;
				match(input, CLOSING_BRACE, amh);
				// The members result is kept only if the closing brace also matches. Otherwise
				// null is returned.
				result = result2;
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			return result;
		}
		
		public AttributeType set()
		{
			SetType setType = null;
			try
			{
				match(input, SET_OF_LITERAL, amt);
				pushFollow(amu);
				optionalSetSize();
				state._fsp += -1;
				pushFollow(amv);
				AttributeType elementType = type();
				state._fsp += -1;
				setType = new SetType().setType(elementType);
				// Only sets whose element type is a ReferenceType are recorded in resolutionsSet.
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
		
		public void enumLabels(EnumeratedType et)
		{
			try
			{
				// At least one label is required, and further labels are read while the next token
				// is COMMA.
				pushFollow(ajt);
				enumLabel(et);
				state._fsp += -1;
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
					pushFollow(aju);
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
		
		public void enumLabel(EnumeratedType et)
		{
			try
			{
				Token token = (Token)match(input, WORD, ajv);
				pushFollow(ajw);
				Integer val = optionalEnumeratedValue();
				state._fsp += -1;
				pushFollow(ajx);
				optionalEnumeratedFlag();
				state._fsp += -1;
				Integer val2 = val;
				// An unnumbered label takes the count of labels already added. For example, "a,
				// b(5), c" gives a=0, b=5, c=2.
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
		
		public void commaEnumLabel(EnumeratedType et)
		{
			try
			{
				match(input, COMMA, ajy);
				Token token = (Token)match(input, WORD, ajz);
				pushFollow(aka);
				Integer val = optionalEnumeratedValue();
				state._fsp += -1;
				pushFollow(akb);
				optionalEnumeratedFlag();
				state._fsp += -1;
				Integer val2 = val;
				if (val2 == null)
				{
					// This is reached from enumLabels after enumLabel, so the count includes the
					// first label.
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
