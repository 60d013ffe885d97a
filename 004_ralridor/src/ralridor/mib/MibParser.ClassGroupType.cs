/*
 * Parses three rules of a MIB definition grammar with an ANTLR-style recursive-descent parser: a
 * managed object class, an attribute group and an attribute type. Before each sub-rule call the
 * method pushes that call's follow set, and afterwards it pops it by decrementing _fsp, so error
 * recovery knows which tokens can resume parsing. objectClassDefinition fills in a MibObject that
 * mibBase must already hold under the class label, then links it to its superior class. type looks
 * up to eight tokens ahead to pick unknownType or builtinType. Recognition errors are reported and
 * recovered inside each rule, never thrown to the caller.
 */
using ralridor.mib.attribute;
using org.antlr.runtime;
namespace ralridor.mib
{
	public partial class MibParser : Parser
	{
		public void objectClassDefinition()
		{
			string a;
			string a2;
			MibObject mibObject;
			string superiorObjectClassLabel;
			int num;
			java.util.Set optionalObjectOperationFlags;
			MibAttribute attribute;
			try
			{
				base.pushFollow(MibParser.FOLLOW_classLabel_in_objectClassDefinition219);
				a = classLabel();
				this.state._fsp--;
				// A leading '@' is dropped before the lookup, so "@foo" finds "foo". The raw label
				// is kept for the warning below.
				a2 = ((a[0] != '@') ? a : a.Substring(1));
				mibObject = mibBase.getObject(a2);
				match(this.input, 35, MibParser.FOLLOW_MANAGED_OBJECT_CLASS_LITERAL_in_objectClassDefinition231);
				match(this.input, 37, MibParser.FOLLOW_NAMED_BY_SUPERIOR_OBJECT_CLASS_LITERAL_in_objectClassDefinition237);
				base.pushFollow(MibParser.FOLLOW_superiorClassLabel_in_objectClassDefinition243);
				superiorObjectClassLabel = superiorClassLabel();
				this.state._fsp--;
				base.pushFollow(MibParser.FOLLOW_optionalHiddenFlag_in_objectClassDefinition249);
				num = (optionalHiddenFlag() ? 1 : 0);
				this.state._fsp--;
				base.pushFollow(MibParser.FOLLOW_optionalObjectOperationFlags_in_objectClassDefinition255);
				optionalObjectOperationFlags = this.optionalObjectOperationFlags();
				this.state._fsp--;
				base.pushFollow(MibParser.FOLLOW_optionalActions_in_objectClassDefinition261);
				optionalActions(mibObject);
				this.state._fsp--;
				base.pushFollow(MibParser.FOLLOW_optionalUsedWhen_in_objectClassDefinition268);
				optionalUsedWhen();
				this.state._fsp--;
				base.pushFollow(MibParser.FOLLOW_optionalAccessLevel_in_objectClassDefinition274);
				optionalAccessLevel();
				this.state._fsp--;
				match(this.input, 66, MibParser.FOLLOW_WITH_ATTRIBUTE_SYNTAX_LITERAL_in_objectClassDefinition280);
				match(this.input, 42, MibParser.FOLLOW_OPENING_BRACE_in_objectClassDefinition286);
				base.pushFollow(MibParser.FOLLOW_attribute_in_objectClassDefinition292);
				attribute = this.attribute();
				this.state._fsp--;
				match(this.input, 11, MibParser.FOLLOW_CHARACTERIZED_BY_ATTRIBUTES_WITH_SYNTAX_LITERAL_in_objectClassDefinition298);
				base.pushFollow(MibParser.FOLLOW_optionalAttributes_in_objectClassDefinition304);
				optionalAttributes(mibObject);
				this.state._fsp--;
				match(this.input, 12, MibParser.FOLLOW_CLOSING_BRACE_in_objectClassDefinition311);
				// The object is changed only after the closing brace has matched. A recognition
				// error anywhere earlier jumps to the catch and leaves it untouched. When no
				// object is registered, the whole definition is still parsed and consumed.
				if (mibObject != null)
				{
					mibObject.addMibAttribute(attribute);
					// The setters are chained, so each one returns the object. The parsed
					// attribute is both added to the object's attributes and set as its main
					// attribute.
					mibObject.setSuperiorObjectClassLabel(superiorObjectClassLabel).setHidden(num != 0).setOperationList(optionalObjectOperationFlags).setAttribute(attribute);
					// The superior label is used as parsed, with no '@' stripping. The two classes
					// are linked both ways only if the superior is already registered; otherwise
					// the object keeps just the label.
					MibObject @object = mibBase.getObject(superiorObjectClassLabel);
					if (@object != null)
					{
						mibObject.setSuperiorObjectClass(@object);
						@object.addInferiorObjectClass(mibObject);
					}
				}
				else
				{
					log.warn("object created before being registered: " + a);
				}
			}
			catch (RecognitionException ex)
			{
				// recover skips input tokens so parsing can continue after a malformed definition.
				reportError(ex);
				recover(base.input, ex);
			}
		}

		/// <summary>
		/// Matches the group header and element list but builds nothing; the parsed names and
		/// description are discarded.
		/// </summary>
		public void groupDefinition()
		{
			try
			{
				match(this.input, 68, MibParser.FOLLOW_WORD_in_groupDefinition712);
				match(this.input, 7, MibParser.FOLLOW_ATTRIBUTE_GROUP_LITERAL_in_groupDefinition714);
				match(this.input, 27, MibParser.FOLLOW_GROUP_ELEMENTS_LITERAL_in_groupDefinition716);
				base.pushFollow(MibParser.FOLLOW_attributeNames_in_groupDefinition718);
				attributeNames();
				this.state._fsp--;
				base.pushFollow(MibParser.FOLLOW_optionalDescription_in_groupDefinition720);
				optionalDescription();
				this.state._fsp--;
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(base.input, ex);
			}
		}

		public AttributeType type()
		{
			AttributeType attributeType = null;
			try
			{
				int alternative;
				int la1 = input.LA(1);
				// After a leading WORD, LA(2) decides. Tokens 7, 35 or 59 mean builtinType. A
				// token that can end or follow a type means the WORD is a bare named type, so
				// unknownType is chosen.
				if (la1 == MibParser.WORD)
				{
					switch (input.LA(2))
					{
					case 7:
					case 35:
					case 59:
						alternative = 2;
						break;
					case -1:
					case 12:
					case 15:
					case 16:
					case 17:
					case 22:
					case 25:
					case 26:
					case 36:
					case 45:
					case 49:
					case 52:
					case 56:
					case 60:
					case 62:
					case 63:
					case 64:
					case 68:
						alternative = 1;
						break;
					// Token 48 must be followed by INTEGER_LITERAL ( NUMBER ). Only LA(7), after
					// that fixed run, settles the choice.
					case 48:
					{
						if (input.LA(3) != MibParser.INTEGER_LITERAL)
						{
							throw noViableAltAfter(2, 4);
						}
						if (input.LA(4) != MibParser.OPENING_PARENTHESIS)
						{
							throw noViableAltAfter(3, 5);
						}
						if (input.LA(5) != MibParser.NUMBER)
						{
							throw noViableAltAfter(4, 6);
						}
						if (input.LA(6) != MibParser.CLOSING_PARENTHESIS)
						{
							throw noViableAltAfter(5, 7);
						}
						switch (input.LA(7))
						{
						case -1:
							alternative = 2;
							break;
						case 4:
						case MibParser.CHARACTERIZED_BY_ATTRIBUTES_WITH_SYNTAX_LITERAL:
						case MibParser.CLOSING_BRACE:
						case MibParser.COMMA:
						case MibParser.USED_WHEN_LITERAL:
						case MibParser.WITH_ATTRIBUTE_SYNTAX_LITERAL:
							alternative = 1;
							break;
						// A WORD at position 7 needs one more token. For example, LA(8) = 5 gives
						// unknownType, while 7, 35, 48 or TYPEDEF gives builtinType.
						case MibParser.WORD:
						{
							int la8 = input.LA(8);
							if (la8 == 5)
							{
								alternative = 1;
							}
							else if (la8 == 7 || la8 == 35 || la8 == 48 || la8 == MibParser.TYPEDEF)
							{
								alternative = 2;
							}
							else
							{
								throw noViableAltAfter(7, 9);
							}
							break;
						}
						default:
							throw noViableAltAfter(6, 8);
						}
						break;
					}
					default:
						throw noViableAltAfter(1, 1);
					}
				}
				else
				{
					// A type that does not start with a WORD is builtin when its first token is in
					// this list; otherwise decision state 0 fails.
					switch (la1)
					{
					case -1:
					case 8:
					case 9:
					case 12:
					case 15:
					case 16:
					case 17:
					case 22:
					case 24:
					case 25:
					case 26:
					case 30:
					case 36:
					case 41:
					case 45:
					case 48:
					case 49:
					case 51:
					case 52:
					case 53:
					case 56:
					case 60:
					case 62:
					case 63:
					case 64:
						alternative = 2;
						break;
					default:
						throw new NoViableAltException("", 18, 0, input);
					}
				}
				if (alternative == 1)
				{
					base.pushFollow(MibParser.FOLLOW_unknownType_in_type863);
					attributeType = unknownType();
					this.state._fsp--;
				}
				else if (alternative == 2)
				{
					base.pushFollow(MibParser.FOLLOW_builtinType_in_type873);
					attributeType = builtinType();
					this.state._fsp--;
				}
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			// Returns null when a recognition error occurred.
			return attributeType;
		}

		/// <summary>
		/// Builds the failure for the given decision state with the input advanced past `consumed`
		/// tokens, so the exception records the offending token. For example, noViableAltAfter(2,
		/// 4) points at LA(3). The finally rewind restores the input position, so type's catch
		/// recovers from where the decision began.
		/// </summary>
		private NoViableAltException noViableAltAfter(int consumed, int stateNumber)
		{
			int marker = input.mark();
			try
			{
				for (int i = 0; i < consumed; i++)
				{
					input.consume();
				}
				return new NoViableAltException("", 18, stateNumber, input);
			}
			finally
			{
				input.rewind(marker);
			}
		}
	}
}
