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
				base.pushFollow(MibParser.aga);
				a = classLabel();
				// Each pushFollow is paired with this pop so the follow stack stays balanced for
				// error recovery.
				this.state._fsp--;
				// A leading '@' is dropped before lookup; the warning below still prints the raw
				// label.
				a2 = ((a[0] != '@') ? a : a.Substring(1));
				mibObject = mibBase.getObject(a2);
				match(this.input, 35, MibParser.agb);
				match(this.input, 37, MibParser.agc);
				base.pushFollow(MibParser.agd);
				superiorObjectClassLabel = superiorClassLabel();
				this.state._fsp--;
				base.pushFollow(MibParser.age);
				num = (optionalHiddenFlag() ? 1 : 0);
				this.state._fsp--;
				base.pushFollow(MibParser.agf);
				optionalObjectOperationFlags = this.optionalObjectOperationFlags();
				this.state._fsp--;
				base.pushFollow(MibParser.agg);
				optionalActions(mibObject);
				this.state._fsp--;
				base.pushFollow(MibParser.agh);
				optionalUsedWhen();
				this.state._fsp--;
				base.pushFollow(MibParser.agi);
				optionalAccessLevel();
				this.state._fsp--;
				match(this.input, 66, MibParser.agj);
				match(this.input, 42, MibParser.agk);
				base.pushFollow(MibParser.agl);
				attribute = this.attribute();
				this.state._fsp--;
				match(this.input, 11, MibParser.agm);
				base.pushFollow(MibParser.agn);
				optionalAttributes(mibObject);
				this.state._fsp--;
				match(this.input, 12, MibParser.ago);
				// The class must already be registered in mibBase. Otherwise only a warning is
				// logged and everything parsed for it is discarded.
				if (mibObject != null)
				{
					mibObject.addMibAttribute(attribute);
					mibObject.setSuperiorObjectClassLabel(superiorObjectClassLabel).setHidden(num != 0).setOperationList(optionalObjectOperationFlags).setAttribute(attribute);
					// The superior is linked both ways, but only if it is registered by now.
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
				reportError(ex);
				recover(base.input, ex);
			}
		}

		/// <summary>
		/// The attribute names and description are matched here, but nothing is recorded.
		/// </summary>
		public void groupDefinition()
		{
			try
			{
				match(this.input, 68, MibParser.aie);
				match(this.input, 7, MibParser.aif);
				match(this.input, 27, MibParser.aig);
				base.pushFollow(MibParser.aih);
				attributeNames();
				this.state._fsp--;
				base.pushFollow(MibParser.aii);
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
					case 48:
					{
						// After WORD and token 48, only the exact sequence INTEGER_LITERAL (
						// NUMBER ) is accepted. The token after the closing parenthesis, and
						// sometimes the one after that, then chooses the alternative.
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
				// Alternative 1 reads a user-defined type and alternative 2 a built-in one.
				if (alternative == 1)
				{
					base.pushFollow(MibParser.aje);
					attributeType = unknownType();
					this.state._fsp--;
				}
				else if (alternative == 2)
				{
					base.pushFollow(MibParser.ajf);
					attributeType = builtinType();
					this.state._fsp--;
				}
			}
			catch (RecognitionException ex)
			{
				reportError(ex);
				recover(input, ex);
			}
			// This is null when a recognition error was reported and recovered.
			return attributeType;
		}

		/// <summary>
		/// Builds the prediction error for decision 18 at the token where lookahead failed. It
		/// consumes tokens under a mark and always rewinds, so the input position is unchanged for
		/// recover().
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
