/*
 * Parses parts of a MIB grammar by recursive descent over an ANTLR token stream: sequence members,
 * character ranges, operation flags, colon-separated naming paths and nested and/or conditions.
 * Each rule method looks ahead one or two tokens to choose an alternative, then matches tokens
 * against a follow set. Around each sub-rule call it pushes a follow set and afterwards decrements
 * _fsp, so error recovery knows which tokens may come next. Recognition errors are caught inside
 * each rule, reported and recovered from instead of being thrown to the caller. Reported messages
 * reach emitErrorMessage, which logs them and marks the mib base as failed.
 */
namespace ralridor.mib
{
	public partial class MibParser : org.antlr.runtime.Parser
	{
		/// <summary>
		/// Accepts either a lone CHAR or CHAR RANGE CHAR, and needs two tokens of lookahead to tell
		/// them apart.
		/// </summary>
		public void rangeOfChars()
		{
			try
			{
				int alt;
				int LA = this.input.LA(1);
				if (LA == MibParser.CHAR)
				{
					int LA2 = this.input.LA(2);
					// For example, CHAR followed by RANGE picks alt 2, while CHAR followed by a
					// closing brace or comma picks alt 1, which leaves that brace or comma for the
					// caller.
					if (LA2 == MibParser.RANGE)
					{
						alt = 2;
					}
					else if (LA2 == MibParser.CLOSING_BRACE || LA2 == MibParser.COMMA)
					{
						alt = 1;
					}
					else
					{
						// The first token is consumed before the exception is built, so the error
						// records the offending second token. The finally block then rewinds to
						// the mark, so recovery starts from the unconsumed position.
						int mark = this.input.mark();
						try
						{
							this.input.consume();
							org.antlr.runtime.NoViableAltException ex = new org.antlr.runtime.NoViableAltException("", MibParser.LINE_COMMENT, 1, this.input);
							throw ex;
						}
						finally
						{
							this.input.rewind(mark);
						}
					}
				}
				else
				{
					org.antlr.runtime.NoViableAltException ex = new org.antlr.runtime.NoViableAltException("", MibParser.LINE_COMMENT, 0, this.input);
					throw ex;
				}
				switch (alt)
				{
				case 1:
				{
					this.match(this.input, MibParser.CHAR, MibParser._followSet198);
					break;
				}
				case 2:
				{
					this.match(this.input, MibParser.CHAR, MibParser._followSet199);
					this.match(this.input, MibParser.RANGE, MibParser._followSet200);
					this.match(this.input, MibParser.CHAR, MibParser._followSet201);
					break;
				}
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				// recover skips tokens until one that may follow this rule, so parsing carries on
				// after a bad range.
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		/// <summary>
		/// Parses one member and then any number of comma-prefixed members, collecting them into a
		/// new SequenceType.
		/// </summary>
		public ralridor.mib.attribute.SequenceType members()
		{
			ralridor.mib.attribute.SequenceType result = null;
			try
			{
				// The sequence is created before any token is matched, so after a recovered error
				// the caller gets a partly filled sequence instead of null.
				result = new ralridor.mib.attribute.SequenceType();
				this.pushFollow(MibParser._followSet178);
				MibAttribute m = this.member();
				// Each pushFollow is paired with this pop; an unbalanced pair would leave a wrong
				// follow set for later error recovery.
				this.state._fsp--;
				result.addAttribute(m);
				while (true)
				{
					// The loop continues only while the next token is COMMA. For WORD type, WORD
					// type it runs once and stops at the first token that is not a comma.
					int alt = 2;
					int LA = this.input.LA(1);
					if (LA == MibParser.COMMA)
					{
						alt = 1;
					}
					if (alt != 1)
					{
						break;
					}
					this.pushFollow(MibParser._followSet179);
					MibAttribute cm = this.commaMember();
					this.state._fsp--;
					result.addAttribute(cm);
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
			return result;
		}
		/// <summary>
		/// Reads a WORD label, a type and an optional default value, and builds a MibAttribute from
		/// them.
		/// </summary>
		public MibAttribute member()
		{
			MibAttribute attribute = null;
			try
			{
				org.antlr.runtime.Token WORD = (org.antlr.runtime.Token)this.match(this.input, MibParser.WORD, MibParser._followSet182);
				this.pushFollow(MibParser._followSet183);
				ralridor.mib.attribute.AttributeType ty = this.type();
				this.state._fsp--;
				this.pushFollow(MibParser._followSet184);
				string dv = this.optionalDefaultValue();
				this.state._fsp--;
				// The label falls back to null when match returned no token.
				attribute = new MibAttribute().setLabel((WORD != null) ? WORD.getText() : null).setAttributeType(ty).setDefaultValue(dv);
				// Only attributes whose type is a ReferenceType are added to resolutions; plain
				// types are not.
				if (ty is ralridor.mib.attribute.ReferenceType)
				{
					this.resolutions.add(attribute);
				}
				// This count rises only when an attribute was fully built. An error on an earlier
				// line skips it, and the method returns null.
				this.attributesCreated++;
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
			return attribute;
		}
		/// <summary>
		/// Consumes the leading COMMA and hands the rest to member; its result is null if the comma
		/// or the member fails.
		/// </summary>
		public MibAttribute commaMember()
		{
			MibAttribute attribute = null;
			try
			{
				this.match(this.input, MibParser.COMMA, MibParser._followSet180);
				this.pushFollow(MibParser._followSet181);
				MibAttribute m = this.member();
				this.state._fsp--;
				attribute = m;
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
			return attribute;
		}
		/// <summary>
		/// Accepts an opening parenthesis, a NUMBER and a closing parenthesis only when the next
		/// token is an opening parenthesis; otherwise nothing is consumed.
		/// </summary>
		public java.lang.Integer optionalSetSize()
		{
			try
			{
				int alt = 2;
				int LA = this.input.LA(1);
				if (LA == MibParser.OPENING_PARENTHESIS)
				{
					alt = 1;
				}
				if (alt == 1)
				{
					this.match(this.input, MibParser.OPENING_PARENTHESIS, MibParser._followSet191);
					org.antlr.runtime.Token n = (org.antlr.runtime.Token)this.match(this.input, MibParser.NUMBER, MibParser._followSet192);
					this.match(this.input, MibParser.CLOSING_PARENTHESIS, MibParser._followSet193);
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
			return null;
		}
		/// <summary>
		/// Requires one or more operation flags. cnt counts those matched: with two flags followed
		/// by another token, cnt reaches 2 and the loop breaks.
		/// </summary>
		public void attributeOperationFlags()
		{
			try
			{
				int cnt = 0;
				while (true)
				{
					int alt = 2;
					int LA = this.input.LA(1);
					if (LA == 16 || LA == 26 || LA == 36 || LA == MibParser.SET_LITERAL)
					{
						alt = 1;
					}
					if (alt == 1)
					{
						this.pushFollow(MibParser._followSet203);
						this.attributeOperationFlag();
						this.state._fsp--;
					}
					else
					{
						// If no flag was seen at all, this throws EarlyExitException, so an empty
						// flag list is reported as an error.
						if (cnt >= 1)
						{
							break;
						}
						org.antlr.runtime.EarlyExitException ex = new org.antlr.runtime.EarlyExitException(MibParser.MANAGED_OBJECT_CLASS_LITERAL, this.input);
						throw ex;
					}
					cnt++;
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		/// <summary>
		/// Matches exactly one token from a set of four literals and consumes it without building a
		/// value.
		/// </summary>
		public void attributeOperationFlag()
		{
			try
			{
				if (this.input.LA(1) == MibParser.CREATE_LITERAL || this.input.LA(1) == MibParser.GET_LITERAL || this.input.LA(1) == MibParser.MASKED_LITERAL || this.input.LA(1) == MibParser.SET_LITERAL)
				{
					this.input.consume();
					// Clearing errorRecovery ends recovery mode after a good token, so later
					// errors are reported again.
					this.state.errorRecovery = false;
				}
				else
				{
					org.antlr.runtime.MismatchedSetException ex = new org.antlr.runtime.MismatchedSetException(null, this.input);
					throw ex;
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		/// <summary>
		/// Reads a naming path only when THROUGH_LITERAL comes next; otherwise it consumes nothing.
		/// </summary>
		public void optionalNamingPath()
		{
			try
			{
				int alt = 2;
				int LA = this.input.LA(1);
				if (LA == MibParser.THROUGH_LITERAL)
				{
					alt = 1;
				}
				if (alt == 1)
				{
					this.match(this.input, MibParser.THROUGH_LITERAL, MibParser._followSet209);
					this.pushFollow(MibParser._followSet210);
					this.namingPath();
					this.state._fsp--;
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		/// <summary>
		/// Reads one or more naming path items separated by COLON; a trailing colon without an item
		/// fails inside namingPathItem.
		/// </summary>
		public void namingPath()
		{
			try
			{
				this.pushFollow(MibParser._followSet211);
				this.namingPathItem();
				this.state._fsp--;
				while (true)
				{
					int alt = 2;
					int LA = this.input.LA(1);
					if (LA == MibParser.COLON)
					{
						alt = 1;
					}
					if (alt != 1)
					{
						break;
					}
					this.match(this.input, MibParser.COLON, MibParser._followSet212);
					this.pushFollow(MibParser._followSet213);
					this.namingPathItem();
					this.state._fsp--;
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		public void namingPathItem()
		{
			try
			{
				// An item may be a NODE_NUMBER_LITERAL, a STRING or a WORD.
				if (this.input.LA(1) == MibParser.NODE_NUMBER_LITERAL || this.input.LA(1) == MibParser.STRING || this.input.LA(1) == MibParser.WORD)
				{
					this.input.consume();
					this.state.errorRecovery = false;
				}
				else
				{
					org.antlr.runtime.MismatchedSetException ex = new org.antlr.runtime.MismatchedSetException(null, this.input);
					throw ex;
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		/// <summary>
		/// The rule matches a single STRING token.
		/// </summary>
		public void templates()
		{
			try
			{
				this.match(this.input, MibParser.STRING, MibParser.FOLLOW_STRING_in_templates1946);
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		/// <summary>
		/// Each operand of OR is a whole andConditions, so AND binds tighter. For example, a OR b
		/// AND c parses as a OR (b AND c).
		/// </summary>
		public void orConditions()
		{
			try
			{
				this.pushFollow(MibParser.FOLLOW_andConditions_in_orConditions1977);
				this.andConditions();
				this.state._fsp--;
				while (true)
				{
					int alt = 2;
					int LA = this.input.LA(1);
					if (LA == MibParser.OR_LITERAL)
					{
						alt = 1;
					}
					if (alt != 1)
					{
						break;
					}
					this.match(this.input, MibParser.OR_LITERAL, MibParser.FOLLOW_OR_LITERAL_in_orConditions1980);
					this.pushFollow(MibParser.FOLLOW_andConditions_in_orConditions1982);
					this.andConditions();
					this.state._fsp--;
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		public void andConditions()
		{
			try
			{
				this.pushFollow(MibParser.FOLLOW_condition_in_andConditions1992);
				this.condition();
				this.state._fsp--;
				while (true)
				{
					int alt = 2;
					int LA = this.input.LA(1);
					// Token type 6 separates the conditions joined here.
					if (LA == 6)
					{
						alt = 1;
					}
					if (alt != 1)
					{
						break;
					}
					this.match(this.input, 6, MibParser.FOLLOW_AND_LITERAL_in_andConditions1995);
					this.pushFollow(MibParser.FOLLOW_condition_in_andConditions1997);
					this.condition();
					this.state._fsp--;
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		/// <summary>
		/// A condition is either WORD OPERATOR STRING or a parenthesised orConditions; the
		/// recursion allows nesting to any depth.
		/// </summary>
		public void condition()
		{
			try
			{
				int alt;
				int LA = this.input.LA(1);
				if (LA == MibParser.WORD)
				{
					alt = 1;
				}
				else if (LA == MibParser.OPENING_PARENTHESIS)
				{
					alt = 2;
				}
				else
				{
					// Any first token other than WORD or an opening parenthesis has no valid
					// alternative and is reported here.
					org.antlr.runtime.NoViableAltException ex = new org.antlr.runtime.NoViableAltException("", MibParser.SEPARATOR, 0, this.input);
					throw ex;
				}
				if (alt == 1)
				{
					this.match(this.input, MibParser.WORD, MibParser.FOLLOW_WORD_in_condition2007);
					this.match(this.input, MibParser.OPERATOR, MibParser.FOLLOW_OPERATOR_in_condition2009);
					this.match(this.input, MibParser.STRING, MibParser.FOLLOW_STRING_in_condition2011);
				}
				else if (alt == 2)
				{
					this.match(this.input, MibParser.OPENING_PARENTHESIS, MibParser.FOLLOW_OPENING_PARENTHESIS_in_condition2015);
					this.pushFollow(MibParser.FOLLOW_orConditions_in_condition2017);
					this.orConditions();
					this.state._fsp--;
					this.match(this.input, MibParser.CLOSING_PARENTHESIS, MibParser.FOLLOW_CLOSING_PARENTHESIS_in_condition2019);
				}
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				this.reportError(re);
				this.recover(this.input, re);
			}
		}
		/// <summary>
		/// This parser has no delegate parsers, so the array is empty.
		/// </summary>
		public virtual org.antlr.runtime.Parser[] getDelegates()
		{
			return new org.antlr.runtime.Parser[0];
		}
		/// <summary>
		/// Chains to the two-argument constructor with a new shared state, so recognizer state is
		/// not shared with any other parser.
		/// </summary>
		public MibParser(org.antlr.runtime.TokenStream input) : this(input, new org.antlr.runtime.RecognizerSharedState())
		{
		}
		public override string[] getTokenNames()
		{
			return MibParser.tokenNames;
		}
		public override string getGrammarFileName()
		{
			return "com\\tellazo\\dalvaro\\zaldato\\mib\\MibParser.g";
		}
		/// <summary>
		/// ANTLR error reporting ends here. The message is logged as a warning, and the mib base is
		/// marked as failed while parsing continues.
		/// </summary>
		public override void emitErrorMessage(string msg)
		{
			log.warn(msg);
			this.mibBase.setParsingFailed(true);
		}
	}
}
