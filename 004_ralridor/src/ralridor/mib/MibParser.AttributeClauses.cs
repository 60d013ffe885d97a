/*
 * Parses the attribute and action clauses of a MIB object definition using ANTLR recursive-descent
 * rules that share the parser's token stream, lookahead and follow-set stack. attributes reads one
 * attribute and then any comma-prefixed ones, attaching each to the given MibObject. attributeName
 * builds a MibAttribute from a name, a type and a default value, and records it. The optional...
 * rules each test one lookahead token and, on a match, consume a keyword and its operand; three of
 * them turn a STRING operand into a boolean. actions and action read named, numbered actions into
 * a MibObject, and every rule reports and recovers from a RecognitionException itself rather than
 * passing it to its caller.
 */
namespace ralridor.mib
{
	
	using System;
	using org.antlr.runtime;
	using IKVM.Attributes;
	using ralridor.mib.attribute;
	
	using AttributeType = ralridor.mib.attribute.AttributeType;
	public partial class MibParser:Parser
	{
		/// <summary>
		/// Reads a comma-separated attribute list into the given object, in source order; for
		/// example "a, b, c" results in three addMibAttribute calls for a, b and c.
		/// </summary>
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  attributes(MibObject @object)
		{
			try
			{
				// pushFollow records which tokens may follow this sub-rule, so that error recovery
				// inside attribute knows where to resynchronise. The matching state._fsp--
				// afterwards pops that entry, keeping the follow stack balanced between rules.
				pushFollow(FOLLOW_attribute_in_attributes559);
				MibAttribute attribute1 = this.attribute();
				state._fsp--;
				@object.addMibAttribute(attribute1);
				while (true)
				{
					// .mib.g:131:13: ( commaAttribute )*
					int alt3 = 2;
					// LA(1) only peeks at the next token's type without consuming it, so the loop
					// ends at the first token that is not a COMMA and leaves that token for the
					// caller.
					int LA3_0 = input.LA(1);
					
					if ((LA3_0 == COMMA))
					{
						alt3 = 1;
					}
					if (alt3 == 1)
					{
						// .mib.g:131:15: commaAttribute
						pushFollow(FOLLOW_commaAttribute_in_attributes569);
						MibAttribute attribute2 = commaAttribute();
						state._fsp--;

						@object.addMibAttribute(attribute2);
					}
					else
					{
						break;
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				// reportError logs the problem, and recover skips tokens until one in the current
				// follow set. Attributes already added to the object stay there.
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		/// <summary>
		/// Parses a COMMA followed by one attribute and returns that attribute; if a
		/// RecognitionException reaches the catch before the assignment, the method returns null.
		/// </summary>
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public MibAttribute commaAttribute()
		{
			MibAttribute attribute = null;
			
			
			try
			{
				// .mib.g:135:9: ( COMMA attribute )
				// .mib.g:135:17: COMMA attribute
				{
					match(input, COMMA, FOLLOW_COMMA_in_commaAttribute587);
					pushFollow(FOLLOW_attribute_in_commaAttribute589);
					MibAttribute attribute1 = this.attribute();
					state._fsp--;
					
					attribute = attribute1;
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return attribute;
			}
			
			return attribute;
		}
		
		/// <summary>
		/// Builds a MibAttribute from a WORD label, a type and an optional default value. If a
		/// RecognitionException comes out of any of the three steps, attribute is still null and
		/// null is returned.
		/// </summary>
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public MibAttribute attributeName()
		{
			MibAttribute attribute = null;
			
			
			try
			{
				// .mib.g:139:9: (atName= WORD type optionalDefaultValue )
				// .mib.g:139:17: atName= WORD type optionalDefaultValue
				{
					// match returns the consumed token, and the null check guards its use as the
					// label text.
					Token atName = (Token)match(input, WORD, _followSet185);
					pushFollow(_followSet186);
					ralridor.mib.attribute.AttributeType type1 = type();
					state._fsp--;

					pushFollow(_followSet187);
					string value1 = optionalDefaultValue();
					state._fsp--;
					
					
					// The setters are chained, so each one returns the attribute it was called on;
					// the label, type and default value all come from the tokens parsed just
					// above.
					attribute = new MibAttribute().setLabel(atName == null?(string)null:atName.getText()).setAttributeType(type1).setDefaultValue(value1);

					// Only attributes whose parsed type is a ReferenceType are added to
					// resolutions; attributes of other types are not queued there.
					if (type1 is ReferenceType)
					{
						resolutions.add(attribute);
					}
					// Counts every attribute built here, whether or not it was queued in
					// resolutions.
					attributesCreated++;
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return attribute;
			}
			
			return attribute;
		}
		
		// $ANTLR end "attributeName"
		// 
		// .mib.g:196:1: optionalAttributeOperationFlags : ( attributeOperationFlags )? ;
		// $ANTLR start "optionalAttributeOperationFlags"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  optionalAttributeOperationFlags()
		{
			try
			{
				// .mib.g:197:9: ( ( attributeOperationFlags )? )
				// .mib.g:197:17: ( attributeOperationFlags )?
				{
					// .mib.g:197:17: ( attributeOperationFlags )?
					int alt11 = 2;
					int LA11_0 = input.LA(1);
					
					// The clause is entered only for these four token types. Any other lookahead
					// skips it without error.
					if ((LA11_0 == 16 || LA11_0 == 26 || LA11_0 == 36 || LA11_0 == SET_LITERAL))
					{
						alt11 = 1;
					}
					switch (alt11)
					{
						
						case 1:
							// .mib.g:197:19: attributeOperationFlags
						{
							pushFollow(_followSet202);
							attributeOperationFlags();
							state._fsp--;
							
						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "optionalAttributeOperationFlags"
		// 
		// .mib.g:200:1: optionalRelatedReference : ( RELATED_TO_LITERAL WORD optionalNamingPath )? ;
		// $ANTLR start "optionalRelatedReference"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  optionalRelatedReference()
		{
			try
			{
				// .mib.g:201:9: ( ( RELATED_TO_LITERAL WORD optionalNamingPath )? )
				// .mib.g:201:17: ( RELATED_TO_LITERAL WORD optionalNamingPath )?
				{
					// .mib.g:201:17: ( RELATED_TO_LITERAL WORD optionalNamingPath )?
					int alt12 = 2;
					int LA12_0 = input.LA(1);
					
					if ((LA12_0 == RELATED_TO_LITERAL || LA12_0 == RELATED_TO_LITERAL))
					{
						alt12 = 1;
					}
					switch (alt12)
					{
						
						case 1:
							// .mib.g:201:19: RELATED_TO_LITERAL WORD optionalNamingPath
						{
							// When the keyword is present, WORD becomes required, so a missing
							// WORD raises a RecognitionException that the catch below handles.
							match(input, RELATED_TO_LITERAL, _followSet206);
							match(input, WORD, _followSet207);
							pushFollow(_followSet208);
							optionalNamingPath();
							state._fsp--;
							
						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "optionalRelatedReference"
		// 
		// .mib.g:204:1: optionalUserInput : ( USER_INPUT_LITERAL STRING )? ;
		// $ANTLR start "optionalUserInput"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  optionalUserInput()
		{
			try
			{
				// .mib.g:205:9: ( ( USER_INPUT_LITERAL STRING )? )
				// .mib.g:205:17: ( USER_INPUT_LITERAL STRING )?
				{
					// .mib.g:205:17: ( USER_INPUT_LITERAL STRING )?
					int alt13 = 2;
					int LA13_0 = input.LA(1);
					
					if ((LA13_0 == USER_INPUT_LITERAL || LA13_0 == USER_INPUT_LITERAL))
					{
						alt13 = 1;
					}
					switch (alt13)
					{
						
						case 1:
							// .mib.g:205:19: USER_INPUT_LITERAL STRING
						{
							match(input, USER_INPUT_LITERAL,
							      _followSet214);
							match(input, STRING, _followSet215);
							
						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "optionalUserInput"
		// 
		// .mib.g:207:1: optionalOptional returns [boolean optional] : ( OPTIONAL_LITERAL STRING )? ;
		// $ANTLR start "optionalOptional"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public bool  optionalOptional()
		{
			// The flag is held as an int, with 0 meaning false, and is converted to bool on
			// return.
			int optional=0; //java boolean
			
			
			try
			{
				// .mib.g:208:9: ( ( OPTIONAL_LITERAL STRING )? )
				// .mib.g:208:17: ( OPTIONAL_LITERAL STRING )?
				{
					// .mib.g:208:17: ( OPTIONAL_LITERAL STRING )?
					int alt14 = 2;
					int LA14_0 = input.LA(1);
					
					if ((LA14_0 == OPTIONAL_LITERAL || LA14_0 == OPTIONAL_LITERAL))
					{
						alt14 = 1;
					}
					switch (alt14)
					{
						
						case 1:
						{
							{
								optional=0;
								
								// .mib.g:210:17: ( OPTIONAL_LITERAL STRING )?
								int alt15 = 2;
								int LA15_0 = input.LA(1);

								// Tests the same lookahead token as the outer check, so when the
								// outer branch is taken this inner branch is taken as well.
								if ((LA15_0 == OPTIONAL_LITERAL || LA15_0 == OPTIONAL_LITERAL))
								{
									alt15 = 1;
								}
								switch (alt15)
								{
									
									case 1:
									{
										// .mib.g:210:19: OPTIONAL_LITERAL STRING
										{
											match(input, OPTIONAL_LITERAL,
											      _followSet216);
											Token STRING2 =
												(Token)match(input, STRING,
												             FOLLOW_STRING_in_optionalOptional1842);
											String value = (STRING2 == null)?null:STRING2.getText();
											String sql = "TRUE";

											// String.Contains is an ordinal, case-sensitive
											// substring test: a STRING of "TRUE" gives 1, while
											// "true" or "FALSE" gives 0.
											optional = (value.Contains(sql)?1:0);
										}
										break;
									}
									
									default: 
										break;

								} // switch

							}

						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				// After recovery the method returns whatever value the flag held when the error
				// occurred.
				return optional != 0;
			}
			
			return optional != 0;
		}
		
		// $ANTLR end "optionalOptional"
		// 
		// .mib.g:214:1: optionalUnits : ( UNITS_LITERAL STRING )? ;
		// $ANTLR start "optionalUnits"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  optionalUnits()
		{
			try
			{
				// .mib.g:215:9: ( ( UNITS_LITERAL STRING )? )
				// .mib.g:215:17: ( UNITS_LITERAL STRING )?
				{
					// .mib.g:215:17: ( UNITS_LITERAL STRING )?
					int alt17 = 2;
					int LA17_0 = input.LA(1);
					
					if ((LA17_0 == UNITS_LITERAL || LA17_0 == UNITS_LITERAL))
					{
						alt17 = 1;
					}
					switch (alt17)
					{
						
						case 1:
							// .mib.g:215:19: UNITS_LITERAL STRING
						{
							match(input, UNITS_LITERAL, FOLLOW_UNITS_LITERAL_in_optionalUnits1857);
							match(input, STRING, FOLLOW_STRING_in_optionalUnits1859);
							
						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "optionalUnits"
		// 
		// .mib.g:217:1: optionalFiltering returns [boolean filtering] : ( FILTERING_LITERAL STRING )? ;
		// $ANTLR start "optionalFiltering"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public bool  optionalFiltering()
		{
			int filtering=0; //java boolean
			
			
			try
			{
				// .mib.g:218:9: ( ( FILTERING_LITERAL STRING )? )
				// .mib.g:218:17: ( FILTERING_LITERAL STRING )?
				{
					// .mib.g:218:17: ( FILTERING_LITERAL STRING )?
					int alt18 = 2;
					int LA18_0 = input.LA(1);
					
					if ((LA18_0 == FILTERING_LITERAL || LA18_0 == FILTERING_LITERAL))
					{
						alt18 = 1;
					}
					switch (alt18)
					{
						
						case 1:
						{
							{
								filtering=0;
								
								// .mib.g:220:17: ( FILTERING_LITERAL STRING )?
								int alt19 = 2;
								int LA19_0 = input.LA(1);

								if ((LA19_0 == FILTERING_LITERAL || LA19_0 == FILTERING_LITERAL))
								{
									alt19 = 1;
								}
								switch (alt19)
								{
									
									case 1:
									{
										// .mib.g:220:19: FILTERING_LITERAL STRING
										{
											match(input, FILTERING_LITERAL,
											      FOLLOW_FILTERING_LITERAL_in_optionalFiltering1878);
											Token STRING3 =
												(Token)
												match(input, STRING,
												      FOLLOW_STRING_in_optionalFiltering1880);
											String value = (STRING3 == null)?null:STRING3.getText();
											String sql = "TRUE";

											// Example: FILTERING "TRUE" sets filtering to 1, so
											// the method returns true.
											filtering = (value.Contains(sql)?1:0);
										}
										break;
									}
									
									default: 
										break;

								} // switch

							}

						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return filtering != 0;
			}
			
			return filtering != 0;
		}
		
		// $ANTLR end "optionalFiltering"
		// 
		// .mib.g:222:1: optionalEcho returns [boolean echo] : ( ECHO_LITERAL STRING )? ;
		// $ANTLR start "optionalEcho"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public bool  optionalEcho()
		{
			int echo=0; //java boolean;

			
			try
			{
				// The default of true is set before the lookahead check, so a missing clause
				// leaves echo at 1. The same default also applies to a RecognitionException that
				// occurs before any STRING is read.
				echo=1;

				// .mib.g:223:9: ( ( ECHO_LITERAL STRING )? )
				// .mib.g:223:17: ( ECHO_LITERAL STRING )?
				{
					// .mib.g:223:17: ( ECHO_LITERAL STRING )?
					int alt20 = 2;
					int LA20_0 = input.LA(1);
					
					if ((LA20_0 == ECHO_LITERAL || LA20_0 == ECHO_LITERAL))
					{
						alt20 = 1;
					}
					switch (alt20)
					{
						
						case 1:
						{
							{
								// .mib.g:225:17: ( ECHO_LITERAL STRING )?
								int alt21 = 2;
								int LA21_0 = input.LA(1);

								if ((LA21_0 == ECHO_LITERAL || LA21_0 == ECHO_LITERAL))
								{
									alt21 = 1;
								}
								switch (alt21)
								{
									
									case 1:
									{
										// .mib.g:225:19: ECHO_LITERAL STRING
										{
											match(input, ECHO_LITERAL,
											      FOLLOW_ECHO_LITERAL_in_optionalEcho1901);
											Token STRING4 =
												(Token)
												match(input, STRING,
												      FOLLOW_STRING_in_optionalEcho1903);
											String value = (STRING4 == null)?null:STRING4.getText();
											String sql = "TRUE";

											// Example: ECHO "FALSE" sets echo to 0 and the method
											// returns false, while ECHO "TRUE" keeps it at 1.
											echo = (value.Contains(sql)?1:0);
											
										}
										break;
									}
									
									default: 
										break;

								} // switch

							}

						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return echo != 0;
			}
			
			return echo != 0;
		}
		
		// $ANTLR end "optionalEcho"
		// 
		// .mib.g:227:1: optionalVisible : ( VISIBLE_LITERAL NUMBER )? ;
		// $ANTLR start "optionalVisible"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  optionalVisible()
		{
			try
			{
				// .mib.g:228:9: ( ( VISIBLE_LITERAL NUMBER )? )
				// .mib.g:228:17: ( VISIBLE_LITERAL NUMBER )?
				{
					// .mib.g:228:17: ( VISIBLE_LITERAL NUMBER )?
					int alt22 = 2;
					int LA22_0 = input.LA(1);
					
					if ((LA22_0 == VISIBLE_LITERAL || LA22_0 == VISIBLE_LITERAL))
					{
						alt22 = 1;
					}
					switch (alt22)
					{
						
						case 1:
							// .mib.g:228:19: VISIBLE_LITERAL NUMBER
						{
							match(input, VISIBLE_LITERAL, FOLLOW_VISIBLE_LITERAL_in_optionalVisible1918);
							match(input, NUMBER, FOLLOW_NUMBER_in_optionalVisible1920);
							
						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "optionalVisible"
		// 
		// .mib.g:230:1: optionalTemplate : ( TEMPLATE_LITERAL templates )? ;
		// $ANTLR start "optionalTemplate"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  optionalTemplate()
		{
			try
			{
				// .mib.g:231:9: ( ( TEMPLATE_LITERAL templates )? )
				// .mib.g:231:17: ( TEMPLATE_LITERAL templates )?
				{
					// .mib.g:231:17: ( TEMPLATE_LITERAL templates )?
					int alt23 = 2;
					int LA23_0 = input.LA(1);
					
					if ((LA23_0 == TEMPLATE_LITERAL || LA23_0 == TEMPLATE_LITERAL))
					{
						alt23 = 1;
					}
					switch (alt23)
					{
						
						case 1:
							// .mib.g:231:19: TEMPLATE_LITERAL templates
						{
							match(input, TEMPLATE_LITERAL, FOLLOW_TEMPLATE_LITERAL_in_optionalTemplate1933);
							// The follow set is pushed before the call so that recovery inside
							// templates can resynchronise, and it is popped once templates
							// returns.
							pushFollow(FOLLOW_templates_in_optionalTemplate1935);
							templates();
							state._fsp--;
							
						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "optionalTemplate"
		// 
		// .mib.g:238:1: attributeNames : WORD ( COMMA WORD )* ;
		// $ANTLR start "attributeNames"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  attributeNames()
		{
			
			
			try
			{
				// .mib.g:239:9: ( WORD ( COMMA WORD )* )
				// .mib.g:239:17: WORD ( COMMA WORD )*
				{
					match(input, WORD, FOLLOW_WORD_in_attributeNames825);
					// .mib.g:240:17: ( COMMA WORD )*
					while (true)
					{
						int alt24 = 2;
						int LA24_0 = input.LA(1);
						
						// A COMMA commits the loop to reading a WORD, so a trailing comma with no
						// name after it raises a RecognitionException.
						if ((LA24_0 == COMMA || LA24_0 == COMMA))
						{
							alt24 = 1;
						}
						if (alt24 == 1)
						{
							match(input, COMMA, FOLLOW_COMMA_in_attributeNames828);
							match(input, WORD, FOLLOW_WORD_in_attributeNames830);
						}
						else
						{
							break;
						}
					}
					
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "attributeNames"
		// 
		// .mib.g:244:1: optionalDescription : ( DESCRIPTION_LITERAL STRING )? ;
		// $ANTLR start "optionalDescription"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  optionalDescription()
		{
			try
			{
				// .mib.g:245:9: ( ( DESCRIPTION_LITERAL STRING )? )
				// .mib.g:245:17: ( DESCRIPTION_LITERAL STRING )?
				{
					// .mib.g:245:17: ( DESCRIPTION_LITERAL STRING )?
					int alt25 = 2;
					int LA25_0 = input.LA(1);
					
					if ((LA25_0 == DESCRIPTION_LITERAL || LA25_0 == DESCRIPTION_LITERAL))
					{
						alt25 = 1;
					}
					switch (alt25)
					{
						
						case 1:
							// .mib.g:245:19: DESCRIPTION_LITERAL STRING
						{
							match(input, DESCRIPTION_LITERAL,
							      FOLLOW_DESCRIPTION_LITERAL_in_optionalDescription842);
							match(input, STRING, FOLLOW_STRING_in_optionalDescription844);
							
						}
							break;
						
						default: 
							break;
						
					}
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "optionalDescription"
		// 
		// .mib.g:247:1: actions[MibObject object] : action[ object ] ( COMMA )* ;
		// $ANTLR start "actions"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  actions(MibObject @object)
		{
			
			
			try
			{
				// .mib.g:248:9: ( action[ object ] ( COMMA )* )
				// .mib.g:248:17: action[ object ] ( COMMA )*
				{
					pushFollow(FOLLOW_action_in_actions745);
					action(@object);
					state._fsp--;
					while (true)
					{
						int alt27 = 2;
						int LA27_0 = input.LA(1);
						
						// The loop continues on either a COMMA or a WORD, because a WORD can begin
						// the next action even when no comma precedes it.
						if ((LA27_0 == COMMA || LA27_0 == COMMA || LA27_0 == WORD || LA27_0 == WORD))
						{
							alt27 = 1;
						}
						if (alt27 == 1)
						{
							// .mib.g:248:33: ( COMMA )?
							int alt26 = 2;
							int LA26_0 = input.LA(1);
							
							// The optional comma is consumed here, before action is called, so
							// action always begins at its WORD.
							if ((LA26_0 == COMMA || LA26_0 == COMMA))
							{
								alt26 = 1;
							}
							switch (alt26)
							{
								
								case 1:
									// .mib.g:248:33: COMMA
								{
									match(input, COMMA, FOLLOW_COMMA_in_actions750);
								}
									break;
								
								default: 
									break;

							} // LA26 switch

							pushFollow(FOLLOW_action_in_actions754);
							action(@object);
							state._fsp--;

						}
						else
						{
							break;
						}
					}
					
				}
				
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		
		// $ANTLR end "actions"
		// 
		// .mib.g:250:1: action[MibObject object] : WORD ':' optionalInformationSyntax REGISTERED_AS_LITERAL INTEGER_LITERAL OPENING_PARENTHESIS n= NUMBER CLOSING_PARENTHESIS ;
		// $ANTLR start "action"
		[Throws(typeof(org.antlr.runtime.RecognitionException))]
		public void  action(MibObject @object)
		{
			try
			{
				Token atName = (Token)match(input, WORD, FOLLOW_WORD_in_action771);
				match(input, 5, FOLLOW_ACTION_LITERAL_in_action773);
				pushFollow(FOLLOW_optionalInformationSyntax_in_action775);
				// The information-syntax part may be empty; it is parsed before the
				// REGISTERED_AS_LITERAL keyword.
				optionalInformationSyntax();
				state._fsp--;
				match(input, REGISTERED_AS_LITERAL, FOLLOW_REGISTERED_AS_LITERAL_in_action777);
				match(input, INTEGER_LITERAL, FOLLOW_INTEGER_LITERAL_in_action779);
				match(input, OPENING_PARENTHESIS, FOLLOW_OPENING_PARENTHESIS_in_action781);
				// Only the name token and the NUMBER token are kept; the keywords and parentheses
				// are matched just to check the structure.
				Token n = (Token)match(input, NUMBER, FOLLOW_NUMBER_in_action783);
				match(input, CLOSING_PARENTHESIS, FOLLOW_CLOSING_PARENTHESIS_in_action785);
				
				// The NUMBER text is parsed as a base-10 int and boxed. For example, a name
				// "reset" with "( 3 )" calls addAction("reset", 3).
				@object.addAction((atName == null)?(string) null:atName.getText(), java.lang.Integer.valueOf(java.lang.Integer.parseInt((n == null)?null:n.getText())));
			}
			catch (org.antlr.runtime.RecognitionException re)
			{
				// On a RecognitionException, no action is added for this definition, and tokens
				// are skipped until one in the follow set.
				reportError(re);
				recover(input, re);
				return ;
			}
			
			return ;
		}
		// $ANTLR end "action"
	}
}
