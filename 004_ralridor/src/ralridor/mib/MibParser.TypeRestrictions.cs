/*
 * Parses the optional restriction clauses that can follow a MIB type: a parenthesized enumerated
 * value, a masked flag, parenthesized integer ranges, a hex literal, brace-enclosed string
 * restrictions and labeled byte-string values. Each rule looks one token ahead with input.LA to
 * decide whether to enter (rangeOfNumbers looks two ahead). Nested rule calls are wrapped in
 * pushFollow and state._fsp--. Every rule catches its own RecognitionException, reports it and
 * recovers, so callers keep parsing. Only optionalEnumeratedValue returns data, and only the
 * byte-string label rules store what they read, into the ByteStringType passed in.
 */
using System;

using org.antlr.runtime;

using ralridor.mib.attribute;

namespace ralridor.mib
{
	public partial class MibParser : global::org.antlr.runtime.Parser
	{
		/// <summary>
		/// Reads "( NUMBER )" and returns the number boxed; for "( 3 )" it returns 3. The value
		/// stays at its default when no opening parenthesis follows, or when an error is caught
		/// before the last step.
		/// </summary>
		public global::java.lang.Integer optionalEnumeratedValue() //throws RecognitionException
		{
			global::java.lang.Integer value = default(global::java.lang.Integer);
			try
			{
				// alt 2 means the clause is absent and nothing is consumed; alt 1 means it is
				// present. The later rules use the same choice.
				int alt = 2;
				int lookahead = input.LA(1);
				if (lookahead == OPENING_PARENTHESIS)
				{
					alt = 1;
				}
				if (alt == 1)
				{
					match(input, OPENING_PARENTHESIS, _followSet124);
					global::org.antlr.runtime.Token token = (global::org.antlr.runtime.Token) match(input, NUMBER, _followSet125);
					match(input, CLOSING_PARENTHESIS, _followSet126);
					value = global::java.lang.Integer.valueOf(global::java.lang.Integer.parseInt(token == null ? null : token.getText()));
				}
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
			return value;
		}
		
		/// <summary>
		/// Enters only when the next token is MASKED_LITERAL, and enumeratedFlag then consumes
		/// exactly that token.
		/// </summary>
		public void optionalEnumeratedFlag() //throws RecognitionException
		{
			try
			{
				int alt = 2;
				int lookahead = input.LA(1);
				if (lookahead == MASKED_LITERAL)
				{
					alt = 1;
				}
				if (alt == 1)
				{
					// The pushed follow set tells recovery inside the nested rule what may come
					// next. The decrement after the call pops it again; without it, stale sets
					// would stay on the stack and steer later recoveries.
					pushFollow(_followSet127);
					enumeratedFlag();
					state._fsp--;
				}
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
		}
		
		public void enumeratedFlag() //throws RecognitionException
		{
			try
			{
				match(input, MASKED_LITERAL, _followSet128);
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
		}
		
		/// <summary>
		/// Enters only on "(", then needs at least one range and a closing ")".
		/// </summary>
		public void optionalIntegerRanges() //throws RecognitionException
		{
			try
			{
				int alt = 2;
				int lookahead = input.LA(1);
				if (lookahead == OPENING_PARENTHESIS)
				{
					alt = 1;
				}
				if (alt == 1)
				{
					match(input, OPENING_PARENTHESIS, _followSet131);
					pushFollow(_followSet132);
					integerRanges();
					state._fsp--;
					match(input, CLOSING_PARENTHESIS, _followSet133);
				}
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
		}
		
		/// <summary>
		/// Parses a comma-separated list of one or more ranges. The loop stops at the first token
		/// that is not a comma, so "1..5, 7" makes two rangeOfNumbers calls.
		/// </summary>
		public void integerRanges() //throws RecognitionException
		{
			try
			{
				pushFollow(_followSet134);
				rangeOfNumbers();
				state._fsp--;
				for (;;)
				{
					int alt = 2;
					int lookahead = input.LA(1);
					if (lookahead == COMMA)
					{
						alt = 1;
					}
					if (alt != 1)
						break;
					match(input, COMMA, _followSet135);
					pushFollow(_followSet136);
					rangeOfNumbers();
					state._fsp--;
				}
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
		}
		
		public void rangeOfNumbers() //throws RecognitionException
		{
			try
			{
				// A plain NUMBER cannot be told apart from the start of "a..b" by one token, so
				// the second token decides: RANGE selects the range form.
				int first = input.LA(1);
				if (first == NUMBER)
				{
					int second = input.LA(2);
					int alt;
					if (second == RANGE)
					{
						alt = 2;
					}
					else if ((second >= CLOSING_BRACE
							  && second <= CLOSING_PARENTHESIS)
							 || second == COMMA || second == HEXADECIMAL_LITERAL)
						alt = 1;
					else {
						// For any other second token, the input is marked, the NUMBER consumed and
						// the error thrown. It is then rewound to the mark and rethrown, so the
						// outer catch reports and recovers from the NUMBER's position.
						int marker = input.mark();
						try {
							input.consume();
							global::org.antlr.runtime.NoViableAltException noViableAlt =
								(new global::org.antlr.runtime
								     .NoViableAltException("", LETTER_OR_DIGIT, 1,
												    input));
							throw noViableAlt;
						} catch (global::System.Exception) {
							input.rewind(marker);
							throw;
						}
					}
					if (alt == 1)
						match(input, NUMBER, _followSet194);
					else if (alt == 2) {
						match(input, NUMBER, _followSet195);
						match(input, RANGE, _followSet196);
						match(input, NUMBER, _followSet197);
					}
				} else {
					// When the first token is not NUMBER, no form applies and the error is raised
					// at decision point 0.
					global::org.antlr.runtime.NoViableAltException noViableAlt =
						(new global::org.antlr.runtime
						     .NoViableAltException("", LETTER_OR_DIGIT, 0,
										    input));
					throw noViableAlt;
				}
			} catch (global::org.antlr.runtime.RecognitionException re) {
				reportError(re);
				recover(input, re);
			}
		}
		
		/// <summary>
		/// Consumes an optional hex literal and discards it.
		/// </summary>
		public void optionalHexa() //throws RecognitionException
		{
			try
			{
				int alt = 2;
				int lookahead = input.LA(1);
				if (lookahead == HEXADECIMAL_LITERAL)
				{
					alt = 1;
				}
				if (alt == 1)
				{
					match(input, HEXADECIMAL_LITERAL, _followSet143);
				}
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
		}

        /// <summary>
        /// Enters only on a comma, then expects ", { restrictions }".
        /// </summary>
        public void optionalStringRestrictions() //throws RecognitionException
		{
			try
			{
				int alt = 2;
				int lookahead = input.LA(1);
				if (lookahead == COMMA)
				{
					alt = 1;
				}
				if (alt == 1)
				{
					match(input, COMMA, _followSet165);
					match(input, OPENING_BRACE, _followSet166);
					pushFollow(_followSet167);
					stringRestrictions();
					state._fsp--;
					match(input, CLOSING_BRACE, _followSet168);
				}
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
		}
		
		/// <summary>
		/// Has the same list shape as integerRanges, but each item may be a number range or a
		/// character range.
		/// </summary>
		public void stringRestrictions() //throws RecognitionException
		{
			try
			{
				pushFollow(_followSet169);
				stringRestriction();
				state._fsp--;
				for (;;)
				{
					int alt = 2;
					int lookahead = input.LA(1);
					if (lookahead == COMMA)
					{
						alt = 1;
					}
					if (alt != 1)
						break;
					match(input, COMMA, _followSet170);
					pushFollow(_followSet171);
					stringRestriction();
					state._fsp--;
				}
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
		}
		
		/// <summary>
		/// The first label is read without a comma. Each later label goes through
		/// commaByteStringLabel, which consumes the comma itself, so this loop only peeks at it.
		/// </summary>
		public void byteStringLabels(ByteStringType et) //throws RecognitionException
		{
			try
			{
				pushFollow(_followSet154);
				byteStringLabel(et);
				state._fsp--;
				for (;;)
				{
					int alt = 2;
					int lookahead = input.LA(1);
					if (lookahead == COMMA)
					{
						alt = 1;
					}
					if (alt != 1)
						break;
					pushFollow(_followSet155);
					commaByteStringLabel(et);
					state._fsp--;
				}
			}
			catch (global::org.antlr.runtime.RecognitionException re)
			{
				reportError(re);
				recover(input, re);
			}
		}
		
		/// <summary>
		/// Reads "WORD ( NUMBER )" and registers it on et; for example "up(1)" adds label "up" with
		/// value 1.
		/// </summary>
		public void byteStringLabel(ByteStringType et) //throws RecognitionException
		{
			try
			{
				global::org.antlr.runtime.Token labelToken =
					(global::org.antlr.runtime.Token) match(input, WORD, _followSet156);
				match(input, OPENING_PARENTHESIS, _followSet157);
				global::org.antlr.runtime.Token numberToken =
					(global::org.antlr.runtime.Token) match(input, NUMBER, _followSet158);
				match(input, CLOSING_PARENTHESIS, _followSet159);
				{
					string label
						= labelToken == null ? null : labelToken.getText();
					int number = global::java.lang.Integer
							     .parseInt((numberToken == null ? null
									   : 
                                        numberToken.getText()));
					global::java.lang.Integer integer
						= (global::java.lang.Integer
						       .valueOf(number));
					// Runs only after all four matches; if one throws, nothing is added for this
					// label.
					et.addEnum(label, integer);
				}
			} catch (global::org.antlr.runtime.RecognitionException re) {
				reportError(re);
				recover(input, re);
			}
		}
		
		/// <summary>
		/// Same as byteStringLabel, but it first consumes the separating comma and uses its own
		/// follow sets.
		/// </summary>
		public void commaByteStringLabel(ByteStringType et) //throws RecognitionException
		{
			try
			{
				match(input, COMMA, _followSet160);
				global::org.antlr.runtime.Token labelToken =
					(global::org.antlr.runtime.Token) match(input, WORD, _followSet161);
				match(input, OPENING_PARENTHESIS, _followSet162);
				global::org.antlr.runtime.Token numberToken =
					(global::org.antlr.runtime.Token) match(input, NUMBER, _followSet163);
				match(input, CLOSING_PARENTHESIS, _followSet164);
				{
					string label
						= labelToken == null ? null : labelToken.getText();
					int number = global::java.lang.Integer
							      .parseInt((numberToken == null ? null
									    : 
										      numberToken.getText()));
					global::java.lang.Integer integer
						= (global::java.lang.Integer
						       .valueOf(number));
					et.addEnum(label, integer);
				}
			} catch (global::org.antlr.runtime.RecognitionException re) {
				reportError(re);
				recover(input, re);
			}
		}
		
		/// <summary>
		/// One token chooses the branch: NUMBER goes to rangeOfNumbers and CHAR to rangeOfChars.
		/// Any other token raises NoViableAltException, which this rule's own catch reports and
		/// recovers from.
		/// </summary>
		public void stringRestriction() //throws RecognitionException
		{
			try
			{
				int lookahead = input.LA(1);
				int alt;
				if (lookahead == NUMBER)
					alt = 1;
				else {
					if (lookahead != CHAR) {
						global::org.antlr.runtime.NoViableAltException noViableAlt =
							(new global::org.antlr.runtime
							     .NoViableAltException
							     ("", HIDDEN_LITERAL, 0,
							      input));
						throw noViableAlt;
					}
					alt = 2;
				}
				if (alt == 1) {
					pushFollow(_followSet172);
					rangeOfNumbers();
					state._fsp--;
				} else if (alt == 2) {
					pushFollow(_followSet173);
					rangeOfChars();
					state._fsp--;
				}
			} catch (global::org.antlr.runtime.RecognitionException re) {
				reportError(re);
				recover(input, re);
			}
		}
	}
}
