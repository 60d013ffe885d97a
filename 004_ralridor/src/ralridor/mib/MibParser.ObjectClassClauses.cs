/*
 * Recognizes the optional and repeated clauses that describe managed object classes and their
 * attributes, as methods of an ANTLR 3 recursive-descent parser. Each method peeks at one token of
 * lookahead to choose a branch, consumes tokens with match, and either returns a value (text,
 * flag, operation set or attribute) or passes a MibObject on to deeper rules. Nested rule calls
 * are bracketed by pushFollow and state._fsp-- so the shared follow-set stack stays balanced for
 * error recovery. On a RecognitionException each rule reports it, resynchronizes via recover, and
 * returns whatever it had built so far, often null or false.
 */
using System;
using System.Collections.Generic;
using org.antlr.runtime;

namespace ralridor.mib;

public partial class MibParser : Parser
{
    /// <summary>
    /// Returns the text between the first and last double quotes of the STRING after
    /// 'Default-Value', or null when the clause is absent or the text has fewer than two quotes.
    /// </summary>
    public string optionalDefaultValue()
    {
        string s = null;

        try
        {
            // Mib.g:690:6: ( ( 'Default-Value' STRING )? )
            // Mib.g:690:8: ( 'Default-Value' STRING )?
            {
                // Mib.g:690:8: ( 'Default-Value' STRING )?
                int alt52 = 2;
                // Peeks at the next token without consuming it; alt52 stays 2 (skip the clause)
                // unless that token opens a default value.
                int lA52 = input.LA(1);

                if (lA52 == MibParser.DEFAULT_VALUE_LITERAL)
                {
                    alt52 = 1;
                }
                switch (alt52)
                {
                    case 1:
                        // Mib.g:690:10: 'Default-Value' STRING
                        {
                            // The keyword's token is not needed, so only the STRING token that
                            // follows is kept.
                            match(input, MibParser.DEFAULT_VALUE_LITERAL, MibParser._followSet204);

                            var tokenString =
                                (Token)match(input, MibParser.STRING, MibParser._followSet205);

                            var text = tokenString == null ? null : tokenString.getText();
                            // Example: token text "abc" gives start 1 and end 4, so s is abc.
                            // Inner quotes are kept, so "a"b" yields a"b.
                            var start = text.IndexOf("\"") + 1;
                            var end = text.LastIndexOf("\"");
                            // The text needs at least two double quotes, or s stays null.
                            // Empty quotes give start 1 and length 0, an
                            // empty string rather than null.
                            if (end >= start)
                            {
                                // The length end - start excludes the closing quote at index end.
                                s = text.Substring(start, end - start);
                            }
                        }
                        break;
                }
            }
        }
        catch (RecognitionException ex)
        {
            // After reporting, recover skips tokens until one that can follow this rule, and s is
            // returned as it stood at the failure, null if no substring was taken.
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
        return s;
    }

    /// <summary>
    /// Matches one WORD token as a class label and returns its text; on a mismatch the error is
    /// reported and null is returned.
    /// </summary>
    public String classLabel()
    {
        string retval = null;

        try
        {
            // Mib.g:436:6: ( Word )
            // Mib.g:436:8: Word
            {
                var tokenWord = (Token)match(input, MibParser.WORD, MibParser.FOLLOW_WORD_in_classLabel330);
                retval = tokenWord == null ? null : tokenWord.getText();
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
        return retval;
    }

    /// <summary>
    /// Same shape as classLabel, with its own follow set; returns the WORD text naming the superior
    /// class, or null after a recognition error.
    /// </summary>
    public String superiorClassLabel()
    {
        string retval = null;

        try
        {
            // Mib.g:440:6: ( Word )
            // Mib.g:440:8: Word
            {
                var tokenWord = (Token)match(input, MibParser.WORD, MibParser.FOLLOW_WORD_in_superiorClassLabel344);
                retval = tokenWord == null ? null : tokenWord.getText();
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
        return retval;
    }

    /// <summary>
    /// Returns true only when the 'Hidden' keyword was present and consumed; an absent keyword
    /// consumes nothing and yields false.
    /// </summary>
    public bool optionalHiddenFlag()
    {
        int i = 0;

        try
        {
            // Mib.g:443:6: ( ( 'Hidden' )? )
            // Mib.g:443:8: ( 'Hidden' )?
            {
                // The flag is held as an int and turned into a bool only at the return, so any
                // path that skips the match returns false.
                i = 0;
                var alt4 = 2;
                var lA4 = input.LA(1);

                if (lA4 == MibParser.HIDDEN_LITERAL)
                {
                    alt4 = 1;
                }
                switch (alt4)
                {
                    case 1:
                        // Mib.g:443:10: 'Hidden'
                        {
                            match(input, MibParser.HIDDEN_LITERAL, MibParser.FOLLOW_HIDDEN_LITERAL_in_optionalHiddenFlag360);
                            i = 1;
                        }
                        break;
                }
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
        return i != 0;
    }

    /// <summary>
    /// Collects zero or more operation keywords into a java HashSet and returns it, an empty set
    /// when none follow; insertion order is not kept.
    /// </summary>
    public global::java.util.Set optionalObjectOperationFlags()
    {
        var s = new global::java.util.HashSet();

        try
        {
            // Mib.g:689:6: ( (objectOperationFlag )* )
            // Mib.g:689:8: (objectOperationFlag )*
            {
                // Mib.g:689:8: (objectOperationFlag )*
                while (true)
                {
                    var alt51 = 2;
                    var lA51 = input.LA(1);

                    // Exactly the seven keywords that objectOperationFlag accepts continue the
                    // loop, so that call cannot fail on its first token here.
                    switch (lA51)
                    {
                        case MibParser.CREATE_LITERAL:
                        case MibParser.DELETE_LITERAL:
                        case MibParser.DISABLE_LITERAL:
                        case MibParser.ENABLE_LITERAL:
                        case MibParser.GET_LITERAL:
                        case MibParser.SET_LITERAL:
                        case MibParser.TEST_LITERAL:
                            alt51 = 1;
                            break;
                    }

                    // Any other token ends the repetition without being consumed, leaving it for
                    // the caller's next clause.
                    if (alt51 == 1)
                    {
                        // Mib.g:0:0: objectOperationFlag
                        {
                            // Each pushFollow must be matched by the decrement of state._fsp after
                            // the call returns; otherwise stale follow sets would linger and later
                            // recovery would resynchronize on the wrong tokens.
                            pushFollow(MibParser.FOLLOW_objectOperationFlag_in_optionalObjectOperationFlags389);

                            var mibOperation = objectOperationFlag();
                            state._fsp--;
                            // A value already in the set is not stored again when it compares
                            // equal, so repeated keywords do not grow the set.
                            s.add(mibOperation);
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        catch (RecognitionException ex)
        {
            // The set is still returned after an error, holding the operations parsed before the
            // failure.
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
        return s;
    }

    /// <summary>
    /// Enters the actions rule only when the next token is a WORD, passing object1 on to it; any
    /// other token leaves the input untouched.
    /// </summary>
    public void optionalActions(MibObject object1)
    {
        try
        {
            // Mib.g:435:6: ( ( actions[object] )? )
            // Mib.g:435:8: ( actions[object] )?
            {
                // Mib.g:435:8: ( actions[object] )?
                var alt7 = 2;
                var lA7 = input.LA(1);

                if (lA7 == MibParser.WORD)
                {
                    alt7 = 1;
                }
                switch (alt7)
                {
                    case 1:
                        // Mib.g:0:0: actions[object]
                        {
                            pushFollow(MibParser.FOLLOW_actions_in_optionalActions731);
                            actions(object1);
                            state._fsp--;
                        }
                        break;
                }
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Reports whether a 'Used-When' clause with its conditions was parsed; the conditions
    /// themselves are parsed by orConditions and their result is not kept here.
    /// </summary>
    public bool optionalUsedWhen()
    {
        var i = 0;

        try
        {
            // Mib.g:475:6: ( ( usedWhen )? )
            // Mib.g:475:8: ( usedWhen )?
            {
                i = 0;
                // Mib.g:475:8: ( usedWhen )?
                var alt12 = 2;
                var lA12 = input.LA(1);

                if (lA12 == MibParser.USED_WHEN_LITERAL)
                {
                    alt12 = 1;
                }
                switch (alt12)
                {
                    case 1:
                        // Mib.g:0:0: usedWhen
                        {
                            match(input, MibParser.USED_WHEN_LITERAL, MibParser.FOLLOW_USED_WHEN_LITERAL_in_optionalUsedWhen1962);
                            pushFollow(MibParser.FOLLOW_orConditions_in_optionalUsedWhen1964);
                            orConditions();
                            state._fsp--;
                            // Set only after both the keyword match and orConditions return, so a
                            // match failure on the keyword leaves the result false.
                            i = 1;
                        }
                        break;
                }
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
        return i != 0;
    }

    /// <summary>
    /// Parses an optional access-level clause, a keyword followed by a comma list of levels, and
    /// keeps no result.
    /// </summary>
    public void optionalAccessLevel()
    {
        try
        {
            // Mib.g:487:6: ( ( accessLevel )? )
            // Mib.g:487:8: ( accessLevel )?
            {
                // Mib.g:487:8: ( accessLevel )?
                var alt13 = 2;
                var lA13 = input.LA(1);

                // The clause is entered only when the next token type equals the one matched first
                // in the branch below.
                if (lA13 == 4)
                {
                    alt13 = 1;
                }
                switch (alt13)
                {
                    case 1:
                        // Mib.g:0:0: accessLevel
                        {
                            match(input, 4, MibParser.FOLLOW_ACCESS_LEVEL_LITERAL_in_optionalAccessLevel489);
                            pushFollow(MibParser.FOLLOW_accessLevels_in_optionalAccessLevel491);
                            accessLevels();
                            state._fsp--;
                        }
                        break;
                }
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Parses one attribute definition in a fixed order of clauses and returns the MibAttribute
    /// produced by attributeName, with flags and the registration number set on it.
    /// </summary>
    public MibAttribute attribute()
    {
        MibAttribute mibAttribute = null;

        try
        {
            // Mib.g:677:6: ( attributeName optionalAttributeOperationFlags optionalUsedWhen optionalRelatedReference optionalUserInput optionalOptional optionalUnits optionalFiltering optionalEcho optionalVisible optionalTemplate 'Registered-As' 'Integer' '(' c= Number ')' )
            // Mib.g:677:8: attributeName optionalAttributeOperationFlags optionalUsedWhen optionalRelatedReference optionalUserInput optionalOptional optionalUnits optionalFiltering optionalEcho optionalVisible optionalTemplate 'Registered-As' 'Integer' '(' c= Number ')'
            {
                pushFollow(MibParser.FOLLOW_attributeName_in_attribute607);

                // The object returned by attributeName is the one later configured and returned;
                // no new attribute is created in this method.
                var name = attributeName();
                state._fsp--;
                pushFollow(MibParser.FOLLOW_optionalAttributeOperationFlags_in_attribute613);

                optionalAttributeOperationFlags();
                state._fsp--;
                pushFollow(MibParser.FOLLOW_optionalUsedWhen_in_attribute619);

                // Each optional clause is tried in this order, so clauses in the input must appear
                // in the same order; one out of place is left for a later rule and ends in an
                // error.
                var optionalUsedWhen = this.optionalUsedWhen() ? 1 : 0;
                state._fsp--;								
                pushFollow(MibParser.FOLLOW_optionalRelatedReference_in_attribute625);

                optionalRelatedReference();
                state._fsp--;								
                pushFollow(MibParser.FOLLOW_optionalUserInput_in_attribute631);

                optionalUserInput();
                state._fsp--;								
                pushFollow(MibParser.FOLLOW_optionalOptional_in_attribute637);

                var optionalOptional = this.optionalOptional() ? 1 : 0;
                state._fsp--;								
                pushFollow(MibParser.FOLLOW_optionalUnits_in_attribute643);

                optionalUnits();
                state._fsp--;								
                pushFollow(MibParser.FOLLOW_optionalFiltering_in_attribute649);

                var optionalFiltering = this.optionalFiltering() ? 1 : 0;
                state._fsp--;								
                pushFollow(MibParser.FOLLOW_optionalEcho_in_attribute655);

                var optionalEcho = this.optionalEcho() ? 1 : 0;
                state._fsp--;								
                pushFollow(MibParser.FOLLOW_optionalVisible_in_attribute661);

                optionalVisible();
                state._fsp--;								
                pushFollow(MibParser.FOLLOW_optionalTemplate_in_attribute667);

                optionalTemplate();
                state._fsp--;								
                // The closing form must be 'Registered-As' 'Integer' '(' Number ')'; the number
                // token c is the only part of it kept.
                match(input, MibParser.REGISTERED_AS_LITERAL, MibParser.FOLLOW_REGISTERED_AS_LITERAL_in_attribute673);	
                match(input, MibParser.INTEGER_LITERAL, MibParser.FOLLOW_INTEGER_LITERAL_in_attribute679);	
                match(input, MibParser.OPENING_PARENTHESIS, MibParser.FOLLOW_OPENING_PARENTHESIS_in_attribute685);	
                var c = (Token)match(input, MibParser.NUMBER, MibParser.FOLLOW_NUMBER_in_attribute691);	
                match(input, MibParser.CLOSING_PARENTHESIS, MibParser.FOLLOW_CLOSING_PARENTHESIS_in_attribute697);
                
                // Flags are applied only after every token has been matched, so an exception
                // thrown by a match in this method skips them and the method returns null.
                mibAttribute = name;
                mibAttribute.setOptional(optionalOptional != 0);
                mibAttribute.setFiltering(optionalFiltering != 0);
                mibAttribute.setEcho(optionalEcho != 0);
                mibAttribute.setUsedWhen(optionalUsedWhen != 0);
                // The number is parsed from the token's text with java.lang.Integer.parseInt; for
                // example the text 12 sets the registration to 12.
                mibAttribute.setRegisteredAs(global::java.lang.Integer.parseInt(c == null ? null : c.getText()));
            }
        }
        catch (RecognitionException ex)
        {
            // Exceptions from the optional sub-rules are caught inside those rules, so only
            // failures of this method's own matches or attributeName's exceptions escape to here.
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
        return mibAttribute;
    }

    // Mib.g:750:6: optionalAttributes : ( attributes[$object] )?;
    public void optionalAttributes(MibObject object1)
    {
        try
        {
            // Mib.g:750:22: ( ( attributes[$object] )? )
            // Mib.g:750:24: ( attributes[$object] )?
            {
                // Mib.g:750:24: ( attributes[$object] )?
                var alt41 = 2;
                var lA41 = input.LA(1);

                if (lA41 == MibParser.WORD)
                {
                    alt41 = 1;
                }
                switch (alt41)
                {
                    case 1:
                        // Mib.g:0:0: attributes[$object]
                        {
                            pushFollow(MibParser.FOLLOW_attributes_in_optionalAttributes542);

                            attributes(object1);
                            state._fsp--;
                        }
                        break;
                }
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Parses a comma-separated list of one or more access levels; for example Get 3, Set 5 runs
    /// accessLevel twice.
    /// </summary>
    public void accessLevels()
    {
        try
        {
            // Mib.g:492:6: ( accessLevel (',' accessLevel )* )
            // Mib.g:492:8: accessLevel (',' accessLevel )*
            {
                pushFollow(MibParser.FOLLOW_accessLevel_in_accessLevels502);

                accessLevel();
                state._fsp--;
                while (true)
                {
                    // Mib.g:492:20: ( ',' accessLevel )*
                    var alt14 = 2;
                    var lA14 = input.LA(1);

                    // A comma commits to another access level, so a trailing comma followed by
                    // anything else fails inside accessLevel.
                    if (lA14 == MibParser.COMMA)
                    {
                        alt14 = 1;
                    }

                    if (alt14 == 1)
                    {
                        // Mib.g:492:21: ',' accessLevel
                        {
                            match(input, MibParser.COMMA, MibParser.FOLLOW_COMMA_in_accessLevels505);
                            pushFollow(MibParser.FOLLOW_accessLevel_in_accessLevels507);

                            accessLevel();
                            state._fsp--;
                        }
                    }
                    else
                    {
                        // The first token that is not a comma ends the list and is left
                        // unconsumed.
                        break;
                    }
                }
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Parses one access level, an operation index followed by a Number; neither value is returned
    /// or stored.
    /// </summary>
    public void accessLevel()
    {
        try
        {
            // Mib.g:496:6: ( objectOperationIndex Number )
            // Mib.g:496:8: objectOperationIndex Number
            {
                pushFollow(MibParser.FOLLOW_objectOperationIndex_in_accessLevel517);

                objectOperationIndex();
                state._fsp--;				
                match(input, MibParser.NUMBER, MibParser.FOLLOW_NUMBER_in_accessLevel519);
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Accepts either an operation keyword or the '*' alternative as the index of an access level;
    /// the chosen operation is discarded.
    /// </summary>
    public void objectOperationIndex()
    {

        try
        {
            // Mib.g:500:6: ( (objectOperationFlag | '*' ) )
            // Mib.g:500:8: (objectOperationFlag | '*' )
            {

                int alt15 = 2;
                int lA15 = input.LA(1);

                // Any token outside the recognized set throws NoViableAltException, which the
                // catch below reports and recovers from, consuming nothing in this rule.
                switch (lA15)
                {
                    case MibParser.CREATE_LITERAL:
                    case MibParser.DELETE_LITERAL:
                    case MibParser.DISABLE_LITERAL:
                    case MibParser.ENABLE_LITERAL:
                    case MibParser.GET_LITERAL:
                    case MibParser.SET_LITERAL:
                    case MibParser.TEST_LITERAL:
                        alt15 = 1;
                        break;
                    case 5:
                        alt15 = 2;
                        break;
                    default:
                        var nvaeMark15 = new NoViableAltException("", 9, 0, input);

                        throw nvaeMark15;
                }

                switch (alt15)
                {
                    case 1:
                        // Mib.g:0:0: objectOperationFlag
                        {
                            pushFollow(MibParser.FOLLOW_objectOperationFlag_in_objectOperationIndex527);

                            objectOperationFlag();
                            state._fsp--;
                        }
                        break;
                    case 2:
                        // Mib.g:501:12: '*'
                        {
                            match(input, 5, MibParser.FOLLOW_ACTION_LITERAL_in_objectOperationIndex531);// "*"

                        }
                        break;
                }
            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Maps one of the seven operation keywords to the matching MibOperation value; any other token
    /// is a recognition error and null is returned.
    /// </summary>
    public MibOperation objectOperationFlag()
    {
        MibOperation mibOperation = null;

        try
        {
            // Mib.g:504:6: ( ( 'Create' | 'Delete' | 'Set' | 'Get' | 'Test' | 'Enable' | 'Disable' ) )
            // Mib.g:504:9: ( 'Create' | 'Delete' | 'Set' | 'Get' | 'Test' | 'Enable' | 'Disable' )
            {
                // Mib.g:504:9: ( 'Create' | 'Delete' | 'Set' | 'Get' | 'Test' | 'Enable' | 'Disable' )
                var lA16 = input.LA(1);

                int alt16;
                // The first switch only picks a branch from the peeked token type; the second
                // consumes the token and sets the value, so the two must list the same seven
                // keywords.
                switch (lA16)
                {
                    case CREATE_LITERAL:
                        {
                            alt16 = 1;
                        }
                        break;
                    case DELETE_LITERAL:
                        {
                            alt16 = 2;
                        }
                        break;
                    case SET_LITERAL:
                        {
                            alt16 = 3;
                        }
                        break;
                    case GET_LITERAL:
                        {
                            alt16 = 4;
                        }
                        break;
                    case TEST_LITERAL:
                        {
                            alt16 = 5;
                        }
                        break;
                    case ENABLE_LITERAL:
                        {
                            alt16 = 6;
                        }
                        break;
                    case DISABLE_LITERAL:
                        {
                            alt16 = 7;
                        }
                        break;
                    default:
                        // The exception is caught by this method's own handler, so callers see a
                        // null result rather than the exception.
                        var nvaeMark16 = new NoViableAltException("", 6, 0, input);

                        throw nvaeMark16;
                }

                switch (alt16)
                {
                    case 1:
                        // Mib.g:504:11: 'Create'
                        {
                            match(input, CREATE_LITERAL, MibParser.FOLLOW_CREATE_LITERAL_in_objectOperationFlag411);
                            mibOperation = MibOperation.Create;
                        }
                        break;
                    case 2:
                        // Mib.g:505:13: 'Delete'
                        {
                            match(input, DELETE_LITERAL, MibParser.FOLLOW_DELETE_LITERAL_in_objectOperationFlag421);
                            mibOperation = MibOperation.Delete;
                        }
                        break;
                    case 3:
                        // Mib.g:506:13: 'Set'
                        {
                            match(input, SET_LITERAL, MibParser.FOLLOW_SET_LITERAL_in_objectOperationFlag432);
                            mibOperation = MibOperation.Set;
                        }
                        break;
                    case 4:
                        // Mib.g:507:13: 'Get'
                        {
                            match(input, GET_LITERAL, MibParser.FOLLOW_GET_LITERAL_in_objectOperationFlag443);
                            mibOperation = MibOperation.Get;
                        }
                        break;
                    case 5:
                        // Mib.g:508:13: 'Test'
                        {
                            match(input, TEST_LITERAL, MibParser.FOLLOW_TEST_LITERAL_in_objectOperationFlag454);
                            mibOperation = MibOperation.Test;
                        }
                        break;
                    case 6:
                        // Mib.g:509:13: 'Enable'
                        {
                            match(input, ENABLE_LITERAL, MibParser.FOLLOW_ENABLE_LITERAL_in_objectOperationFlag465);
                            mibOperation = MibOperation.Enable;
                        }
                        break;
                    case 7:
                        // Mib.g:510:13: 'Disable'
                        {
                            match(input, DISABLE_LITERAL, MibParser.FOLLOW_DISABLE_LITERAL_in_objectOperationFlag476);
                            mibOperation = MibOperation.Disable;
                        }
                        break;
                }

            }
        }
        catch (RecognitionException ex)
        {
            reportError(ex);
            recover(input, ex);
        }
        finally
        {
        }

        // Null here means the lookahead held no operation keyword; optionalObjectOperationFlags
        // avoids this by checking the same keywords before calling.
        return mibOperation;
    }
}
