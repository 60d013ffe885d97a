/*
 * Parses a whole MIB token stream with an ANTLR 3 generated recursive-descent parser. The entry
 * rule reads optional definitions up to the end of input, logs the build counters, and then
 * replaces the reference types recorded in the resolutions and resolutionsSet collections with the
 * types looked up by name in the MibBase. setMibBase has to supply that MibBase before parseStream
 * runs whenever either collection holds entries. The static constructor builds the token-name
 * table and the BitSet follow sets once. Each follow set is pushed before a sub-rule call so ANTLR
 * error recovery knows which tokens may come next, and recognition errors are reported and
 * recovered from inside parseStream instead of being thrown to the caller.
 */
namespace ralridor.mib
{
    using global::System;
    
    using java.lang;
    using org.antlr.runtime;
    
    public partial class MibParser : Parser
    {
        /// <summary>
        /// Entry rule. Its results are not returned: they are the counters it logs and the in-place
        /// updates to the attributes and set types held in the two resolution collections. The
        /// steps run in a fixed order: first the syntax (definitions, then EOF), then the log line,
        /// and only then type resolution. A syntax error at any point stops the sequence and jumps
        /// to the catch.
        /// </summary>
        public void parseStream()
        {
            try
            {
                // ANTLR decision for an optional rule: alt3 starts at 2, the empty alternative,
                // and switches to 1 only when the first lookahead token is WORD. For an empty
                // stream LA(1) is EOF, alt3 stays 2, definitions is skipped and the EOF match
                // below succeeds, so empty input parses without error. A stream that starts with
                // any other token also skips definitions and then fails the EOF match.
                int alt3 = 2;
                var LA3_0 = input.LA(1);
                // Only the single token of lookahead is inspected. A definitions rule that could
                // begin with another token would need this test widened as well, or such input
                // would never reach it.
                if (LA3_0 == WORD)
                {
                    alt3 = 1;
                }
                
                // Case 2, the empty alternative, has no branch, so nothing runs for it and control
                // falls through to the EOF match.
                switch (alt3)
                {
                    case 1: 
                    {
                        
                        // pushFollow records the tokens allowed after definitions, so a syntax
                        // error deep inside that rule can resynchronize on them. The push has to
                        // come before the call for the set to be on the stack while definitions
                        // runs.
                        this.pushFollow(FOLLOW_definitions_in_parseStream53);
                        this.definitions();
                        // Pops the entry pushed above and keeps the follow stack balanced for
                        // later rule calls. If definitions throws, this line is skipped and
                        // control goes straight to the catch.
                        this.state._fsp--;
                        
                        
                        break;
                    }
                
                }
                // -1 is ANTLR's EOF token type. Requiring it makes tokens that definitions left
                // unconsumed a syntax error instead of letting them be silently ignored. A
                // mismatch here lands in the catch below, and the resolution loops are then
                // skipped.
                this.match(input, -1, FOLLOW_EOF_in_parseStream58);
                // Reports the counter fields as they stand at the end of the parse. The whole
                // message string is assembled before debug is called, so that work is done even
                // when the logger discards debug output.
                log.debug(new global::java.lang.StringBuilder().append("class registered: ").append(this.classRegistered).append(", class created: ").append(this.classCreated).append(", attributes: ").append(this.attributesCreated).append(", types: ").append(this.typesCreated).append(", type resolutions: ").append(this.typeResolutions).append(", groups: ").append(this.groupsCreated).toString());
                {
                    // Resolution runs only after the EOF match, so every lookup happens after all
                    // definitions in the input have been read. An attribute may therefore name a
                    // type that appears later in the file than the attribute itself.
                    var iterator = resolutions.iterator();
                    while (iterator.hasNext())
                    {
                        // Each entry must be a MibAttribute whose current attribute type is an
                        // attribute.ReferenceType. The casts throw otherwise, and that exception
                        // is not a RecognitionException, so it leaves parseStream uncaught.
                        var mibAttribute = (MibAttribute)iterator.next();
                        // The reference is kept in a local because the next line overwrites the
                        // attribute's type. The name it carries is still needed afterwards for the
                        // default-value lookup.
                        var referenceType = (attribute.ReferenceType)mibAttribute.getAttributeType();
                        // Swaps the reference for whatever mibBase returns for the referenced
                        // name. After this line the attribute no longer holds a ReferenceType, so
                        // a second pass over the same entry would fail the cast above.
                        mibAttribute.setAttributeType(this.mibBase.getType(referenceType.getName()));
                        // A default set on the attribute itself wins. Only a null default is
                        // filled in, from the default that mibBase holds under the same referenced
                        // name.
                        if (mibAttribute.getDefaultValue() == null)
                        {
                            mibAttribute.setDefaultValue(this.mibBase.getDefaultValue(referenceType.getName()));
                        }
                    }
                }
                {
                    // The same resolution for set types: the type stored inside each SetType,
                    // expected to be a ReferenceType, is replaced by the type mibBase returns for
                    // its name. Unlike the attribute loop, no default value is involved here.
                    var iterator = this.resolutionsSet.iterator();
                    while (iterator.hasNext())
                    {
                        // Entries must be attribute.SetType, and their inner type must be a
                        // ReferenceType. Either cast throws otherwise, and the exception is not
                        // caught by this method.
                        var setType = (attribute.SetType)iterator.next();
                        var referenceType = (attribute.ReferenceType)setType.getType();
                        setType.setType(this.mibBase.getType(referenceType.getName()));
                    }
                }
            }
            catch (global::org.antlr.runtime.RecognitionException e)
            {
                // Standard ANTLR handling: the error is reported first, then recover skips input
                // so the parser is left in a usable state. parseStream then returns normally, so
                // its return alone does not tell the caller whether the input was rejected.
                this.reportError(e);
                // Recovery consumes tokens until it reaches one in the follow sets currently on
                // the stack. Any resolution still pending at the point of the error is not
                // performed.
                this.recover(input, e);
            }
        }
        /// <summary>
        /// Stores the MibBase that parseStream's resolution loops query for types and defaults.
        /// Call it before parseStream. Replacing it later affects only lookups made after the call.
        /// </summary>
        public virtual void setMibBase(global::ralridor.mib.MibBase @base)
        {
            this.mibBase = @base;
        }
        /// <summary>
        /// Exposes the name table built in the static constructor. Each call returns the same array
        /// instance, not a copy.
        /// </summary>
        public static string[] tokenNames => _tokenNames;
        /// <summary>
        /// Pushed as the follow set before definitions is called in parseStream.
        /// </summary>
        public static BitSet FOLLOW_definitions_in_parseStream53 => _FOLLOW_definitions_in_parseStream53;
        /// <summary>
        /// Passed to match together with the EOF token type at the end of parseStream.
        /// </summary>
        public static BitSet FOLLOW_EOF_in_parseStream58 => _FOLLOW_EOF_in_parseStream58;
        /// <summary>
        /// The remaining FOLLOW properties wrap their fields in the same way. Each name pairs a
        /// sub-rule or token with the rule it is matched in, plus a numeric suffix.
        /// </summary>
        public static BitSet FOLLOW_definition_in_definitions74 => _FOLLOW_definition_in_definitions74;
        public static BitSet FOLLOW_typeDefinition_in_definition87 => _FOLLOW_typeDefinition_in_definition87;
        public static BitSet FOLLOW_objectClassRegistering_in_definition97 => _FOLLOW_objectClassRegistering_in_definition97;
        public static BitSet FOLLOW_objectClassDefinition_in_definition107 => _FOLLOW_objectClassDefinition_in_definition107;
        public static BitSet FOLLOW_groupDefinition_in_definition117 => _FOLLOW_groupDefinition_in_definition117;
        public static BitSet FOLLOW_WORD_in_typeDefinition131 => _FOLLOW_WORD_in_typeDefinition131;
        public static BitSet FOLLOW_TYPEDEF_in_typeDefinition137 => _FOLLOW_TYPEDEF_in_typeDefinition137;
        public static BitSet FOLLOW_type_in_typeDefinition143 => _FOLLOW_type_in_typeDefinition143;
        public static BitSet FOLLOW_optionalDefaultValue_in_typeDefinition149 => _FOLLOW_optionalDefaultValue_in_typeDefinition149;
        /// <summary>
        /// Runs once, before the first access to any static member of MibParser, so the FOLLOW
        /// properties and tokenNames never hand out an unassigned field. It fills two tables: the
        /// token names and the follow sets.
        /// </summary>
        static MibParser()
        {
            // 69 slots, indices 0 to 68, one per token type. Each name's index has to equal the
            // numeric value of its token constant, otherwise error messages print the wrong token
            // name. For example, WORD, which parseStream compares against, sits at index 68.
            string[] array = new string[69];
            // Slots 0 to 3 are ANTLR's reserved entries, and the grammar's own tokens start at
            // index 4.
            array[0] = "<invalid>";
            array[1] = "<EOR>";
            array[2] = "<DOWN>";
            array[3] = "<UP>";
            // From index 4 onward the names run in alphabetical order. Inserting a name by hand
            // would shift every later index out of step with its token constant, so the array and
            // the constants have to be regenerated together.
            array[4] = "ACCESS_LEVEL_LITERAL";
            array[5] = "ACTION_LITERAL";
            array[6] = "AND_LITERAL";
            array[7] = "ATTRIBUTE_GROUP_LITERAL";
            array[8] = "BOOLEAN_LITERAL";
            array[9] = "BYTE_STRING_LITERAL";
            array[10] = "CHAR";
            array[11] = "CHARACTERIZED_BY_ATTRIBUTES_WITH_SYNTAX_LITERAL";
            array[12] = "CLOSING_BRACE";
            array[13] = "CLOSING_PARENTHESIS";
            array[14] = "COLON";
            array[15] = "COMMA";
            array[16] = "CREATE_LITERAL";
            array[17] = "DEFAULT_VALUE_LITERAL";
            array[18] = "DELETE_LITERAL";
            array[19] = "DESCRIPTION_LITERAL";
            array[20] = "DIGIT";
            array[21] = "DISABLE_LITERAL";
            array[22] = "ECHO_LITERAL";
            array[23] = "ENABLE_LITERAL";
            array[24] = "ENUMERATED_LITERAL";
            array[25] = "FILTERING_LITERAL";
            array[26] = "GET_LITERAL";
            array[27] = "GROUP_ELEMENTS_LITERAL";
            array[28] = "HEXADECIMAL_LITERAL";
            array[29] = "HIDDEN_LITERAL";
            array[30] = "INTEGER_LITERAL";
            array[31] = "LETTER";
            array[32] = "LETTER_OR_DIGIT";
            array[33] = "LINE_COMMENT";
            array[34] = "LOWER_LETTER";
            array[35] = "MANAGED_OBJECT_CLASS_LITERAL";
            array[36] = "MASKED_LITERAL";
            array[37] = "NAMED_BY_SUPERIOR_OBJECT_CLASS_LITERAL";
            array[38] = "NEWLINE";
            array[39] = "NODE_NUMBER_LITERAL";
            array[40] = "NUMBER";
            array[41] = "OCTET_STRING_LITERAL";
            array[42] = "OPENING_BRACE";
            array[43] = "OPENING_PARENTHESIS";
            array[44] = "OPERATOR";
            array[45] = "OPTIONAL_LITERAL";
            array[46] = "OR_LITERAL";
            array[47] = "RANGE";
            array[48] = "REGISTERED_AS_LITERAL";
            array[49] = "RELATED_TO_LITERAL";
            array[50] = "SEPARATOR";
            array[51] = "SEQUENCE_LITERAL";
            array[52] = "SET_LITERAL";
            array[53] = "SET_OF_LITERAL";
            array[54] = "SIGN";
            array[55] = "STRING";
            array[56] = "TEMPLATE_LITERAL";
            array[57] = "TEST_LITERAL";
            array[58] = "THROUGH_LITERAL";
            array[59] = "TYPEDEF";
            array[60] = "UNITS_LITERAL";
            array[61] = "UPPER_LETTER";
            array[62] = "USED_WHEN_LITERAL";
            array[63] = "USER_INPUT_LITERAL";
            array[64] = "VISIBLE_LITERAL";
            array[65] = "WHITESPACE";
            array[66] = "WITH_ATTRIBUTE_SYNTAX_LITERAL";
            array[67] = "WITH_INFORMATION_SYNTAX_LITERAL";
            array[68] = "WORD";
            // The field is assigned only after all 69 entries have been written.
            _tokenNames = array;
            // Each BitSet is built from 64-bit words: word 0 covers token types 0 to 63, word 1
            // covers 64 to 127, and a set bit means that token type belongs to the set. Word
            // counts differ from set to set, and a missing word reads as all zeros.
            _FOLLOW_definitions_in_parseStream53 = new BitSet(new long[]
            {
                0L
            });
            _FOLLOW_EOF_in_parseStream58 = new BitSet(new long[]
            {
                2L
            });
            // A second word appears only when the set must include a token type of 64 or higher.
            // Its bits are read in the same order, starting at 64.
            _FOLLOW_definition_in_definitions74 = new BitSet(new long[]
            {
                2L, 
                16L
            });
            _FOLLOW_typeDefinition_in_definition87 = new BitSet(new long[]
            {
                2L
            });
            _FOLLOW_objectClassRegistering_in_definition97 = new BitSet(new long[]
            {
                2L
            });
            _FOLLOW_objectClassDefinition_in_definition107 = new BitSet(new long[]
            {
                2L
            });
            _FOLLOW_groupDefinition_in_definition117 = new BitSet(new long[]
            {
                2L
            });
            // These follow sets are fixed by the grammar and must stay in step with the token
            // numbering in tokenNames. A hand edit changes where error recovery resynchronizes,
            // not which correct input is accepted.
            _FOLLOW_WORD_in_typeDefinition131 = new BitSet(new long[]
            {
                576460752303423488L
            });
            _FOLLOW_TYPEDEF_in_typeDefinition137 = new BitSet(new long[]
            {
                11261199182201600L, 
                16L
            });
            _FOLLOW_type_in_typeDefinition143 = new BitSet(new long[]
            {
                131072L
            });
            _FOLLOW_optionalDefaultValue_in_typeDefinition149 = new BitSet(new long[]
            {
                2L
            });
            // The numbered _followSet fields are built the same way but are not read by
            // parseStream. None of these assignments reads another field, so their order here is
            // only the numbering and has no effect on the result.
            _followSet12 = new BitSet(new long[]
            {
                281474976710656L
            });
            _followSet13 = new BitSet(new long[]
            {
                1073741824L
            });
            _followSet14 = new BitSet(new long[]
            {
                8796093022208L
            });
            _followSet15 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet16 = new BitSet(new long[]
            {
                8192L
            });
            _followSet17 = new BitSet(new long[]
            {
                2L
            });
            _followSet18 = new BitSet(new long[]
            {
                34359738368L
            });
            _followSet19 = new BitSet(new long[]
            {
                137438953472L
            });
            // Many fields below have equal contents, yet each is a separate BitSet instance.
            // Changing the set for one call site therefore does not change any other call site.
            _followSet20 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet21 = new BitSet(new long[]
            {
                4760304806745407504L, 
                20L
            });
            _followSet22 = new BitSet(new long[]
            {
                4760304806208536592L, 
                20L
            });
            _followSet23 = new BitSet(new long[]
            {
                4611686018427387920L, 
                20L
            });
            _followSet24 = new BitSet(new long[]
            {
                4611686018427387920L, 
                4L
            });
            _followSet25 = new BitSet(new long[]
            {
                16L, 
                4L
            });
            _followSet26 = new BitSet(new long[]
            {
                0L, 
                4L
            });
            _followSet27 = new BitSet(new long[]
            {
                4398046511104L
            });
            _followSet28 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet29 = new BitSet(new long[]
            {
                2048L
            });
            _followSet30 = new BitSet(new long[]
            {
                4096L, 
                16L
            });
            _followSet31 = new BitSet(new long[]
            {
                4096L
            });
            _followSet32 = new BitSet(new long[]
            {
                2L
            });
            _followSet33 = new BitSet(new long[]
            {
                2L
            });
            _followSet34 = new BitSet(new long[]
            {
                2L
            });
            _followSet35 = new BitSet(new long[]
            {
                2L
            });
            _followSet36 = new BitSet(new long[]
            {
                148618787781148674L
            });
            _followSet37 = new BitSet(new long[]
            {
                2L
            });
            _followSet38 = new BitSet(new long[]
            {
                2L
            });
            _followSet39 = new BitSet(new long[]
            {
                2L
            });
            _followSet40 = new BitSet(new long[]
            {
                2L
            });
            _followSet41 = new BitSet(new long[]
            {
                2L
            });
            _followSet42 = new BitSet(new long[]
            {
                2L
            });
            _followSet43 = new BitSet(new long[]
            {
                2L
            });
            _followSet44 = new BitSet(new long[]
            {
                148618787781148704L
            });
            _followSet45 = new BitSet(new long[]
            {
                2L
            });
            _followSet46 = new BitSet(new long[]
            {
                32770L
            });
            _followSet47 = new BitSet(new long[]
            {
                148618787781148704L
            });
            _followSet48 = new BitSet(new long[]
            {
                32770L
            });
            _followSet49 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet50 = new BitSet(new long[]
            {
                2L
            });
            _followSet51 = new BitSet(new long[]
            {
                2L
            });
            _followSet52 = new BitSet(new long[]
            {
                2L
            });
            _followSet53 = new BitSet(new long[]
            {
                2L
            });
            _followSet54 = new BitSet(new long[]
            {
                32770L
            });
            _followSet55 = new BitSet(new long[]
            {
                32770L
            });
            _followSet56 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet57 = new BitSet(new long[]
            {
                2L
            });
            // A negative word is expected here: in two's complement the sign bit is just the
            // word's highest bit, so the literal is still an ordinary bit pattern and not an error
            // value.
            _followSet58 = new BitSet(new long[]
            {
                -3381323642028621824L, 
                1L
            });
            _followSet59 = new BitSet(new long[]
            {
                -3385827310442643456L, 
                1L
            });
            _followSet60 = new BitSet(new long[]
            {
                -7997513328870031360L, 
                1L
            });
            _followSet61 = new BitSet(new long[]
            {
                -7998076278823452672L, 
                1L
            });
            _followSet62 = new BitSet(new long[]
            {
                1225295758031323136L, 
                1L
            });
            _followSet63 = new BitSet(new long[]
            {
                1225260573659234304L, 
                1L
            });
            _followSet64 = new BitSet(new long[]
            {
                72339069052387328L, 
                1L
            });
            _followSet65 = new BitSet(new long[]
            {
                72339069018832896L, 
                1L
            });
            _followSet66 = new BitSet(new long[]
            {
                72339069014638592L, 
                1L
            });
            // Apart from the missing second word, this matches the set just above. A one-word set
            // is the same as a two-word set whose second word is zero, so none of the token types
            // from 64 upward is included.
            _followSet67 = new BitSet(new long[]
            {
                72339069014638592L
            });
            _followSet68 = new BitSet(new long[]
            {
                281474976710656L
            });
            _followSet69 = new BitSet(new long[]
            {
                1073741824L
            });
            _followSet70 = new BitSet(new long[]
            {
                8796093022208L
            });
            _followSet71 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet72 = new BitSet(new long[]
            {
                8192L
            });
            _followSet73 = new BitSet(new long[]
            {
                2L
            });
            _followSet74 = new BitSet(new long[]
            {
                128L
            });
            _followSet75 = new BitSet(new long[]
            {
                134217728L
            });
            _followSet76 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet77 = new BitSet(new long[]
            {
                524288L
            });
            _followSet78 = new BitSet(new long[]
            {
                2L
            });
            _followSet79 = new BitSet(new long[]
            {
                2L
            });
            _followSet80 = new BitSet(new long[]
            {
                32770L, 
                16L
            });
            _followSet81 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet82 = new BitSet(new long[]
            {
                32770L, 
                16L
            });
            _followSet83 = new BitSet(new long[]
            {
                32L
            });
            _followSet84 = new BitSet(new long[]
            {
                281474976710656L, 
                8L
            });
            _followSet85 = new BitSet(new long[]
            {
                281474976710656L
            });
            _followSet86 = new BitSet(new long[]
            {
                1073741824L
            });
            _followSet87 = new BitSet(new long[]
            {
                8796093022208L
            });
            _followSet88 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet89 = new BitSet(new long[]
            {
                8192L
            });
            _followSet90 = new BitSet(new long[]
            {
                2L
            });
            _followSet91 = new BitSet(new long[]
            {
                11261199182201600L, 
                16L
            });
            _followSet92 = new BitSet(new long[]
            {
                2L
            });
            _followSet93 = new BitSet(new long[]
            {
                131072L
            });
            _followSet94 = new BitSet(new long[]
            {
                2L
            });
            _followSet95 = new BitSet(new long[]
            {
                32770L
            });
            _followSet96 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet97 = new BitSet(new long[]
            {
                32770L
            });
            _followSet98 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet99 = new BitSet(new long[]
            {
                2L
            });
            _followSet100 = new BitSet(new long[]
            {
                2L
            });
            _followSet101 = new BitSet(new long[]
            {
                2L
            });
            _followSet102 = new BitSet(new long[]
            {
                2L
            });
            _followSet103 = new BitSet(new long[]
            {
                2L
            });
            _followSet104 = new BitSet(new long[]
            {
                2L
            });
            _followSet105 = new BitSet(new long[]
            {
                2L
            });
            _followSet106 = new BitSet(new long[]
            {
                2L
            });
            _followSet107 = new BitSet(new long[]
            {
                2L
            });
            _followSet108 = new BitSet(new long[]
            {
                2L
            });
            _followSet109 = new BitSet(new long[]
            {
                2L
            });
            _followSet110 = new BitSet(new long[]
            {
                2L
            });
            // Single-word sets like this one cover only token types below 64. They are written as
            // one long because their second word would be all zeros.
            _followSet111 = new BitSet(new long[]
            {
                4398046511104L
            });
            _followSet112 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet113 = new BitSet(new long[]
            {
                4096L
            });
            _followSet114 = new BitSet(new long[]
            {
                2L
            });
            _followSet115 = new BitSet(new long[]
            {
                32770L
            });
            _followSet116 = new BitSet(new long[]
            {
                32770L
            });
            _followSet117 = new BitSet(new long[]
            {
                8864812498944L
            });
            _followSet118 = new BitSet(new long[]
            {
                68719476736L
            });
            _followSet119 = new BitSet(new long[]
            {
                2L
            });
            _followSet120 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet121 = new BitSet(new long[]
            {
                8864812498944L
            });
            _followSet122 = new BitSet(new long[]
            {
                68719476736L
            });
            _followSet123 = new BitSet(new long[]
            {
                2L
            });
            _followSet124 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet125 = new BitSet(new long[]
            {
                8192L
            });
            _followSet126 = new BitSet(new long[]
            {
                2L
            });
            _followSet127 = new BitSet(new long[]
            {
                2L
            });
            _followSet128 = new BitSet(new long[]
            {
                2L
            });
            _followSet129 = new BitSet(new long[]
            {
                8796093022208L
            });
            _followSet130 = new BitSet(new long[]
            {
                2L
            });
            _followSet131 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet132 = new BitSet(new long[]
            {
                8192L
            });
            _followSet133 = new BitSet(new long[]
            {
                2L
            });
            _followSet134 = new BitSet(new long[]
            {
                32770L
            });
            _followSet135 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet136 = new BitSet(new long[]
            {
                32770L
            });
            _followSet137 = new BitSet(new long[]
            {
                8796093022208L
            });
            _followSet138 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet139 = new BitSet(new long[]
            {
                268476416L
            });
            _followSet140 = new BitSet(new long[]
            {
                40960L
            });
            _followSet141 = new BitSet(new long[]
            {
                8192L
            });
            _followSet142 = new BitSet(new long[]
            {
                2L
            });
            _followSet143 = new BitSet(new long[]
            {
                2L
            });
            _followSet144 = new BitSet(new long[]
            {
                8796093022208L
            });
            _followSet145 = new BitSet(new long[]
            {
                4398046511104L
            });
            _followSet146 = new BitSet(new long[]
            {
                1099511628800L
            });
            _followSet147 = new BitSet(new long[]
            {
                4096L
            });
            _followSet148 = new BitSet(new long[]
            {
                32768L
            });
            _followSet149 = new BitSet(new long[]
            {
                4398046511104L
            });
            // Identical literals, such as this one and several before it, are still built as fresh
            // objects, so these sets are never shared between call sites.
            _followSet150 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet151 = new BitSet(new long[]
            {
                4096L
            });
            _followSet152 = new BitSet(new long[]
            {
                8192L
            });
            _followSet153 = new BitSet(new long[]
            {
                2L
            });
            _followSet154 = new BitSet(new long[]
            {
                32770L
            });
            _followSet155 = new BitSet(new long[]
            {
                32770L
            });
            _followSet156 = new BitSet(new long[]
            {
                8796093022208L
            });
            _followSet157 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet158 = new BitSet(new long[]
            {
                8192L
            });
            _followSet159 = new BitSet(new long[]
            {
                2L
            });
            _followSet160 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet161 = new BitSet(new long[]
            {
                8796093022208L
            });
            _followSet162 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet163 = new BitSet(new long[]
            {
                8192L
            });
            _followSet164 = new BitSet(new long[]
            {
                2L
            });
            _followSet165 = new BitSet(new long[]
            {
                4398046511104L
            });
            _followSet166 = new BitSet(new long[]
            {
                1099511628800L
            });
            _followSet167 = new BitSet(new long[]
            {
                4096L
            });
            _followSet168 = new BitSet(new long[]
            {
                2L
            });
            _followSet169 = new BitSet(new long[]
            {
                32770L
            });
            _followSet170 = new BitSet(new long[]
            {
                1099511628800L
            });
            _followSet171 = new BitSet(new long[]
            {
                32770L
            });
            _followSet172 = new BitSet(new long[]
            {
                2L
            });
            _followSet173 = new BitSet(new long[]
            {
                2L
            });
            _followSet174 = new BitSet(new long[]
            {
                4398046511104L
            });
            _followSet175 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet176 = new BitSet(new long[]
            {
                4096L
            });
            _followSet177 = new BitSet(new long[]
            {
                2L
            });
            _followSet178 = new BitSet(new long[]
            {
                32770L
            });
            _followSet179 = new BitSet(new long[]
            {
                32770L
            });
            _followSet180 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet181 = new BitSet(new long[]
            {
                2L
            });
            _followSet182 = new BitSet(new long[]
            {
                11261199182201600L, 
                16L
            });
            _followSet183 = new BitSet(new long[]
            {
                131072L
            });
            _followSet184 = new BitSet(new long[]
            {
                2L
            });
            _followSet185 = new BitSet(new long[]
            {
                11261199182201600L, 
                16L
            });
            _followSet186 = new BitSet(new long[]
            {
                131072L
            });
            _followSet187 = new BitSet(new long[]
            {
                2L
            });
            _followSet188 = new BitSet(new long[]
            {
                11269995275223808L, 
                16L
            });
            _followSet189 = new BitSet(new long[]
            {
                11261199182201600L, 
                16L
            });
            _followSet190 = new BitSet(new long[]
            {
                2L
            });
            _followSet191 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet192 = new BitSet(new long[]
            {
                8192L
            });
            _followSet193 = new BitSet(new long[]
            {
                2L
            });
            _followSet194 = new BitSet(new long[]
            {
                2L
            });
            _followSet195 = new BitSet(new long[]
            {
                140737488355328L
            });
            _followSet196 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet197 = new BitSet(new long[]
            {
                2L
            });
            _followSet198 = new BitSet(new long[]
            {
                2L
            });
            _followSet199 = new BitSet(new long[]
            {
                140737488355328L
            });
            _followSet200 = new BitSet(new long[]
            {
                1024L
            });
            _followSet201 = new BitSet(new long[]
            {
                2L
            });
            _followSet202 = new BitSet(new long[]
            {
                2L
            });
            // A set's contents come only from its words. The field's number says nothing about
            // which tokens it holds, so look up the call site that passes it before editing the
            // value.
            _followSet203 = new BitSet(new long[]
            {
                4503668414021634L
            });
            _followSet204 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet205 = new BitSet(new long[]
            {
                2L
            });
            _followSet206 = new BitSet(new long[]
            {
                0L, 
                16L
            });
            _followSet207 = new BitSet(new long[]
            {
                288230376151711744L
            });
            _followSet208 = new BitSet(new long[]
            {
                2L
            });
            _followSet209 = new BitSet(new long[]
            {
                36029346774777856L, 
                16L
            });
            _followSet210 = new BitSet(new long[]
            {
                2L
            });
            _followSet211 = new BitSet(new long[]
            {
                16386L
            });
            _followSet212 = new BitSet(new long[]
            {
                36029346774777856L, 
                16L
            });
            _followSet213 = new BitSet(new long[]
            {
                16386L
            });
            _followSet214 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet215 = new BitSet(new long[]
            {
                2L
            });
            _followSet216 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet217 = new BitSet(new long[]
            {
                2L
            });
            _followSet218 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet219 = new BitSet(new long[]
            {
                2L
            });
            _followSet220 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet221 = new BitSet(new long[]
            {
                2L
            });
            _followSet222 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet223 = new BitSet(new long[]
            {
                2L
            });
            _followSet224 = new BitSet(new long[]
            {
                1099511627776L
            });
            _followSet225 = new BitSet(new long[]
            {
                2L
            });
            _followSet226 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet227 = new BitSet(new long[]
            {
                2L
            });
            _followSet228 = new BitSet(new long[]
            {
                2L
            });
            _followSet229 = new BitSet(new long[]
            {
                8796093022208L, 
                16L
            });
            _followSet230 = new BitSet(new long[]
            {
                2L
            });
            // Sets here are compared with incoming token types bit by bit during recovery, which
            // is why every value is kept exactly as a raw word and not derived from other sets.
            _followSet231 = new BitSet(new long[]
            {
                70368744177666L
            });
            _followSet232 = new BitSet(new long[]
            {
                8796093022208L, 
                16L
            });
            _followSet233 = new BitSet(new long[]
            {
                70368744177666L
            });
            _followSet234 = new BitSet(new long[]
            {
                66L
            });
            _followSet235 = new BitSet(new long[]
            {
                8796093022208L, 
                16L
            });
            _followSet236 = new BitSet(new long[]
            {
                66L
            });
            _followSet237 = new BitSet(new long[]
            {
                17592186044416L
            });
            _followSet238 = new BitSet(new long[]
            {
                36028797018963968L
            });
            _followSet239 = new BitSet(new long[]
            {
                2L
            });
            _followSet240 = new BitSet(new long[]
            {
                8796093022208L, 
                16L
            });
            _followSet241 = new BitSet(new long[]
            {
                8192L
            });
            // The last follow set. After this assignment every static field the class exposes in
            // this file has been initialized.
            _followSet242 = new BitSet(new long[]
            {
                2L
            });
        }
    }
}
