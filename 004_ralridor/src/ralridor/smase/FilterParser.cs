/*
 * Parses a stream of tokens into a tree of SmaseFilter objects, using the ANTLR 3 runtime's Parser
 * base class. parseStream is the entry point: it reads an optional filter and then requires end of
 * input. filter reads Or-lists, filterAndExpr reads And-lists, and filterExpr reads a Not prefix,
 * a bracketed filter or a single item; item builds one SmaseFilterItem comparison from attrId and
 * value. Every rule shares the base class's input and state. While state.backtracking is above
 * zero, during synpred2_FilterParser or synpred3_FilterParser, no objects are built, failures set
 * state.failed instead of throwing, and rule results are memoized by start index. Before each
 * sub-rule call the matching static follow set is pushed, so the runtime can recover from errors.
 */
using ikvm.extensions;
using org.apache.commons.logging;
using org.antlr.runtime;

namespace ralridor.smase
{
    /// <summary>
    /// Each rule method returns null when it fails, when it runs while backtracking, or when a memo
    /// entry lets it skip the parse. Callers therefore check state.failed after every call instead
    /// of testing the returned value.
    /// </summary>
    public class FilterParser : Parser
    {
        /// <summary>
        /// Indexed by token type, so entry n is the display name of type n: index 4 is And and
        /// index 19 is Ws, matching the constants below. The first four entries are the runtime's
        /// reserved types 0 to 3.
        /// </summary>
        internal static string[] tokenNameArray = new string[] { "<invalid>", "<EOR>", "<DOWN>", "<UP>", "And", "ClosePar", "Contains", "EndsWith", "Equal", "GreaterOrEqual", "Id", "IsPresent", "LessOrEqual", "Literal", "Not", "OpenPar", "Or", "StartsWith", "Then", "Ws" };

        /// <summary>
        /// Token type numbers read through LA and passed to match. Changing one means changing
        /// tokenNameArray and every follow set in the static constructor as well, since those sets
        /// use these numbers as bit positions.
        /// </summary>
        public const int EOF = -1;
        public const int And = 4;
        public const int ClosePar = 5;
        public const int Contains = 6;
        public const int EndsWith = 7;
        public const int Equal = 8;
        public const int GreaterOrEqual = 9;
        public const int Id = 10;
        public const int IsPresent = 11;
        public const int LessOrEqual = 12;
        public const int Literal = 13;
        public const int Not = 14;
        public const int OpenPar = 15;
        public const int Or = 16;
        public const int StartsWith = 17;
        public const int Then = 18;
        public const int Ws = 19;

        /// <summary>
        /// Assigned in the constructor from the logging factory, for this object's runtime class.
        /// </summary>
        private Log log;

        /// <summary>
        /// Follow sets. Each one names the tokens that may come after one element of one rule, and
        /// is pushed with pushFollow just before that element's sub-rule call so error recovery
        /// knows where to resync. The number suffix only tells apart uses of the same element
        /// within one rule.
        /// </summary>
        internal static BitSet followFilterInParseStream76;
        internal static BitSet followEofInParseStream82;

        internal static BitSet followFilterAndExprInFilter105;
        internal static BitSet followOrInFilter108;
        internal static BitSet followFilterAndExprInFilter112;

        internal static BitSet followFilterExprInFilterAndExpr143;
        internal static BitSet followAndInFilterAndExpr146;
        internal static BitSet followFilterExprInFilterAndExpr150;

        internal static BitSet followNotInFilterExpr179;
        internal static BitSet followFilterInFilterExpr181;
        internal static BitSet followItemInFilterExpr191;
        internal static BitSet followOpenParInFilterExpr201;
        internal static BitSet followFilterInFilterExpr203;
        internal static BitSet followCloseParInFilterExpr205;

        internal static BitSet followAttrIdInItem228;
        internal static BitSet followEqualInItem230;
        internal static BitSet followValueInItem232;

        internal static BitSet followAttrIdInItem242;
        internal static BitSet followGreaterOrEqualInItem244;
        internal static BitSet followValueInItem246;

        internal static BitSet followAttrIdInItem256;
        internal static BitSet followLessOrEqualInItem258;
        internal static BitSet followValueInItem260;

        internal static BitSet followAttrIdInItem270;
        internal static BitSet followIsPresentInItem272;

        internal static BitSet followAttrIdInItem282;
        internal static BitSet followStartsWithInItem284;
        internal static BitSet followValueInItem288;

        internal static BitSet followThenInItem301;
        internal static BitSet followValueInItem305;

        internal static BitSet followEndsWithInItem320;
        internal static BitSet followValueInItem324;

        internal static BitSet followAttrIdInItem336;
        internal static BitSet followContainsInItem338;
        internal static BitSet followValueInItem342;

        internal static BitSet followThenInItem355;
        internal static BitSet followValueInItem359;

        internal static BitSet followEndsWithInItem374;
        internal static BitSet followValueInItem378;

        internal static BitSet followAttrIdInItem390;
        internal static BitSet followEndsWithInItem392;
        internal static BitSet followValueInItem394;

        internal static BitSet followIdInAttrId417;
        internal static BitSet followIdInValue440;
        internal static BitSet followLiteralInValue450;

        /// <summary>
        /// Follow sets pushed only by the speculative fragments behind the Or and And predicates.
        /// </summary>
        internal static BitSet followOrInSynpred2FilterParser108;
        internal static BitSet followFilterAndExprInSynpred2FilterParser112;

        internal static BitSet followAndInSynpred3FilterParser146;
        internal static BitSet followFilterExprInSynpred3FilterParser150;

        /// <summary>
        /// Upper-case public views of the token names and follow sets. The HideFromJava attribute
        /// keeps these properties out of the Java-side view of the class; the internal lower-case
        /// fields hold the actual data.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static string[] tokenNames => tokenNameArray;

        /// <summary>
        /// Each property returns the field that the static constructor filled, so reading one
        /// before the type is initialized cannot happen.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filter_in_parseStream76 => followFilterInParseStream76;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_EOF_in_parseStream82 => followEofInParseStream82;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filterAndExpr_in_filter105 => followFilterAndExprInFilter105;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Or_in_filter108 => followOrInFilter108;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filterAndExpr_in_filter112 => followFilterAndExprInFilter112;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filterExpr_in_filterAndExpr143 => followFilterExprInFilterAndExpr143;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_And_in_filterAndExpr146 => followAndInFilterAndExpr146;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filterExpr_in_filterAndExpr150 => followFilterExprInFilterAndExpr150;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Not_in_filterExpr179 => followNotInFilterExpr179;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filter_in_filterExpr181 => followFilterInFilterExpr181;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_item_in_filterExpr191 => followItemInFilterExpr191;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_OpenPar_in_filterExpr201 => followOpenParInFilterExpr201;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filter_in_filterExpr203 => followFilterInFilterExpr203;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_ClosePar_in_filterExpr205 => followCloseParInFilterExpr205;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_attrId_in_item228 => followAttrIdInItem228;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Equal_in_item230 => followEqualInItem230;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item232 => followValueInItem232;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_attrId_in_item242 => followAttrIdInItem242;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_GreaterOrEqual_in_item244 => followGreaterOrEqualInItem244;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item246 => followValueInItem246;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_attrId_in_item256 => followAttrIdInItem256;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_LessOrEqual_in_item258 => followLessOrEqualInItem258;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item260 => followValueInItem260;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_attrId_in_item270 => followAttrIdInItem270;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_IsPresent_in_item272 => followIsPresentInItem272;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_attrId_in_item282 => followAttrIdInItem282;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_StartsWith_in_item284 => followStartsWithInItem284;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item288 => followValueInItem288;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Then_in_item301 => followThenInItem301;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item305 => followValueInItem305;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_EndsWith_in_item320 => followEndsWithInItem320;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item324 => followValueInItem324;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_attrId_in_item336 => followAttrIdInItem336;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Contains_in_item338 => followContainsInItem338;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item342 => followValueInItem342;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Then_in_item355 => followThenInItem355;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item359 => followValueInItem359;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_EndsWith_in_item374 => followEndsWithInItem374;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item378 => followValueInItem378;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_attrId_in_item390 => followAttrIdInItem390;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_EndsWith_in_item392 => followEndsWithInItem392;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_value_in_item394 => followValueInItem394;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Id_in_attrId417 => followIdInAttrId417;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Id_in_value440 => followIdInValue440;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Literal_in_value450 => followLiteralInValue450;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_Or_in_synpred2_FilterParser108 => followOrInSynpred2FilterParser108;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filterAndExpr_in_synpred2_FilterParser112 => followFilterAndExprInSynpred2FilterParser112;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_And_in_synpred3_FilterParser146 => followAndInSynpred3FilterParser146;

        [global::IKVM.Attributes.HideFromJava]
        public static BitSet FOLLOW_filterExpr_in_synpred3_FilterParser150 => followFilterExprInSynpred3FilterParser150;

        /// <summary>
        /// Starts with fresh shared recognizer state; the two-argument constructor does the
        /// remaining setup, including the memo table.
        /// </summary>
        public FilterParser(TokenStream input)
            : this(input, new RecognizerSharedState())
        {
        }

        /// <summary>
        /// Entry rule, memo index 1. It accepts an optional filter followed by end of input, so an
        /// empty token stream gives a null result without any error. A non-null result is only
        /// stored outside backtracking.
        /// </summary>
        public SmaseFilter parseStream()
        {
            SmaseFilter result = null;
            // Token position where this rule began; finally uses it as the memo key.
            int startIdx = input.index();

            try
            {
                // While speculating, a memo entry for this rule at this position cuts the parse
                // short. Returning null does no harm there, because results are not used while
                // backtracking.
                if (state.backtracking > 0 && alreadyParsedRule(input, 1))
                {
                    return null;
                }

                // alt1 stays 2, meaning no filter, unless the first token can begin a filterExpr.
                int alt1 = 2;
                int int2 = input.LA(1);

                // Not and OpenPar are adjacent types 14 and 15, so the range test covers both.
                // Together with Id these are exactly the first tokens filterExpr accepts; anything
                // else goes straight to the EOF match.
                if (int2 == Id || (int2 >= Not && int2 <= OpenPar))
                {
                    alt1 = 1;
                }

                switch (alt1)
                {
                    case 1:
                        // Push just before the call and pop just after it. The runtime reads the
                        // top follow set during recovery inside filter, and a missed pop would
                        // leave a stale set in place for later rules.
                        pushFollow(FOLLOW_filter_in_parseStream76);
                        var o2 = filter();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        // Only the real, non-speculative parse keeps the built filter.
                        if (state.backtracking == 0)
                        {
                            result = o2;
                        }

                        break;
                }

                // Any token left over after the filter, such as an unmatched ClosePar, makes this
                // match fail, so the whole input must be consumed.
                match(input, EOF, FOLLOW_EOF_in_parseStream82);

                // A failed EOF match while backtracking stops the rule here. Outside backtracking,
                // the runtime's mismatch handling takes over instead.
                if (state.failed)
                {
                    return result;
                }
            }
            catch (RecognitionException v)
            {
                // The syntax error is reported and the runtime skips tokens to resync. The method
                // then returns whatever result held before the error, which may be the parsed
                // filter or null.
                reportError(v);
                recover(input, v);
            }
            finally
            {
                // Memoize only while speculating, keyed by rule number 1 and startIdx, so a later
                // attempt at the same position is cut short by alreadyParsedRule.
                if (state.backtracking > 0)
                {
                    memoize(input, 1, startIdx);
                }
            }

            return result;
        }

        /// <summary>
        /// Shared by both constructors. It allocates the memo table that every alreadyParsedRule
        /// and memoize call here relies on.
        /// </summary>
        public FilterParser(TokenStream input, RecognizerSharedState state)
            : base(input, state)
        {
            log = LogFactory.getLog(this.getClass());
            // One map slot per rule number. The rules here use indices 1 to 7, so the array must
            // stay longer than the highest index in use.
            this.state.ruleMemo = new java.util.HashMap[24];
        }

        /// <summary>
        /// Or-list rule, memo index 2: one filterAndExpr followed by any number of Or filterAndExpr
        /// pairs. A single operand is returned as it is, with no wrapper. With two or more
        /// operands, a new SmaseFilter collects them all through addOrs in source order.
        /// </summary>
        public SmaseFilter filter() 
        {
            SmaseFilter result = null;

            int startIdx = input.index();
            try
            {
                if (state.backtracking > 0 && alreadyParsedRule(input, 2))
                {
                    return null;
                }

                // The first operand is required; if it fails, the whole rule fails with null.
                pushFollow(FOLLOW_filterAndExpr_in_filter105);
                var filter1 = filterAndExpr();
                state._fsp--;

                // state.failed is set only under backtracking, so this early null return serves
                // speculative runs.
                if (state.failed)
                {
                    return null;
                }

                // Runs once per Or pair and stops at the first token that does not start a
                // parseable Or continuation.
                bool loop2 = true;
                while (loop2)
                {
                    int alt2 = 2;
                    int int3 = input.LA(1);

                    // An Or is taken only if synpred2_FilterParser can speculatively parse Or plus
                    // a full filterAndExpr here. Because this loop is greedy, for the tokens Not
                    // Id Equal Id Or Id Equal Id the filter called after Not consumes the Or, so
                    // Not covers both comparisons. Brackets are needed to negate only the first.
                    if (int3 == Or)
                    {
                        int tmpInt = input.LA(2);
                        if (synpred2_FilterParser())
                        {
                            alt2 = 1;
                        }
                    }

                    switch (alt2)
                    {
                        case 1:
                            // The predicate has already confirmed that a complete Or continuation
                            // starts here.
                            match(input, Or, FOLLOW_Or_in_filter108);

                            if (state.failed)
                            {
                                return result;
                            }

                            pushFollow(FOLLOW_filterAndExpr_in_filter112);
                            var filter2 = filterAndExpr();
                            state._fsp--;

                            if (state.failed)
                            {
                                return result;
                            }

                            // Building is skipped while speculating. The first Or creates the
                            // container and adds filter1, and each pass then adds the new operand.
                            // So A Or B Or C yields one container holding A, B and C at one flat
                            // level, not nested pairs.
                            if (state.backtracking == 0)
                            {
                                if (result == null)
                                {
                                    result = new SmaseFilter().addOrs(filter1);
                                }
                                result.addOrs(filter2);
                            }

                            break;
                        // No further Or. With a single operand result is still null, so it becomes
                        // filter1 itself and the And-level filter is returned unchanged.
                        default:
                            if (state.backtracking == 0)
                            {
                                if (result == null)
                                {
                                    result = filter1;
                                }
                            }

                            loop2 = false;
                            break;
                    }
                }
            }
            catch (RecognitionException v)
            {
                // The error is reported, the runtime resyncs, and whatever result was built so far
                // is returned.
                reportError(v);
                recover(input, v);
            }
            finally
            {
                // Memo index 2, recorded only while speculating.
                if (state.backtracking > 0)
                {
                    memoize(input, 2, startIdx);
                }
            }

            return result;
        }

        /// <summary>
        /// And-list rule, memo index 3, the same as filter one level down: filterExpr followed by
        /// any number of And filterExpr pairs, flattened with addAnds into one new SmaseFilter when
        /// there are two or more operands. filter calls this for each Or operand, so And binds
        /// tighter than Or: A And B Or C gives an Or-filter holding the And-filter of A and B, plus
        /// C.
        /// </summary>
        public SmaseFilter filterAndExpr() 
        {
            SmaseFilter result = null;

            int startIdx = input.index();
            try
            {
                if (state.backtracking > 0 && alreadyParsedRule(input, 3))
                {
                    return null;
                }

                // The first operand is required; its failure ends this rule with null.
                pushFollow(FOLLOW_filterExpr_in_filterAndExpr143);
                var filter1 = filterExpr();
                state._fsp--;

                if (state.failed)
                {
                    return null;
                }

                bool loop3 = true;
                while (loop3)
                {
                    int alt3 = 2;
                    int int4 = input.LA(1);

                    // The And branch is taken only when synpred3_FilterParser confirms that And is
                    // followed by a complete filterExpr. Otherwise the loop ends without consuming
                    // the And.
                    if (int4 == And)
                    {
                        int tmpInt = input.LA(2);

                        if (synpred3_FilterParser())
                        {
                            alt3 = 1;
                        }
                    }

                    switch (alt3)
                    {
                        case 1:
                            // Matches the And that the predicate has just confirmed.
                            match(input, And, FOLLOW_And_in_filterAndExpr146);

                            if (state.failed)
                            {
                                return result;
                            }

                            pushFollow(FOLLOW_filterExpr_in_filterAndExpr150);
                            var filter2 = filterExpr();
                            state._fsp--;

                            if (state.failed)
                            {
                                return result;
                            }

                            // Same building scheme as filter: the container is made at the first
                            // And with filter1, then one addAnds call is made for each further
                            // operand.
                            if (state.backtracking == 0)
                            {
                                if (result == null)
                                {
                                    result = new SmaseFilter().addAnds(filter1);
                                }

                                result.addAnds(filter2);
                            }

                            break;
                        // With no And, filter1 itself is returned.
                        default:
                            if (state.backtracking == 0)
                            {
                                if (result == null)
                                {
                                    result = filter1;
                                }
                            }

                            loop3 = false;
                            break;
                    }
                }
            }
            catch (RecognitionException v)
            {
                reportError(v);
                recover(input, v);
            }
            finally
            {
                if (state.backtracking > 0)
                {
                    memoize(input, 3, startIdx);
                }
            }

            return result;
        }

        /// <summary>
        /// Primary rule, memo index 4, which chooses by the first token alone. Not starts a
        /// negation, Id starts a comparison item, and OpenPar starts a bracketed filter. Any other
        /// first token fails.
        /// </summary>
        public SmaseFilter filterExpr() 
        {
            SmaseFilter result = null;

            int startIdx = input.index();
            try
            {
                if (state.backtracking > 0 && alreadyParsedRule(input, 4))
                {
                    return null;
                }

                // The starting value of alt5 is overwritten by every case of the switch below that
                // does not leave the method.
                int alt5 = 3;
                int int5 = input.LA(1);

                switch (int5)
                {
                    case Id:
                        alt5 = 2;
                        break;

                    case Not:
                        alt5 = 1;
                        break;

                    case OpenPar:
                        alt5 = 3;
                        break;

                    // Unknown first token. A speculative run only sets the failure flag, so the
                    // predicate answers false. A real parse throws, and the catch below reports
                    // the error and recovers.
                    default:
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return null;
                        }

                        // The arguments are the runtime's decision and state numbers for this
                        // choice, used in error reporting.
                        NoViableAltException nvae =
                            new NoViableAltException("", 4, 0, input);

                        throw nvae;
                }

                switch (alt5)
                {
                    // Not applies to a whole filter, not just the next filterExpr, so any Or or
                    // And after it that parses is absorbed into the negated part.
                    case 1:
                        match(input, Not, FOLLOW_Not_in_filterExpr179);

                        if (state.failed)
                        {
                            return null;
                        }

                        pushFollow(FOLLOW_filter_in_filterExpr181);
                        var filter1 = filter();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        // The negated filter is wrapped in a new SmaseFilter through setNot.
                        if (state.backtracking == 0)
                        {
                            result = new SmaseFilter().setNot(filter1);
                        }

                        break;

                    // Id always leads into item, which needs the second token to choose its
                    // comparison.
                    case 2:
                        pushFollow(FOLLOW_item_in_filterExpr191);
                        var filterItem = item();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            result = new SmaseFilter().setItem(filterItem);
                        }

                        break;

                    // Brackets only group. Once ClosePar matches, the inner filter is returned
                    // unchanged, with no wrapper object.
                    case 3:
                        match(input, OpenPar, FOLLOW_OpenPar_in_filterExpr201);

                        if (state.failed)
                        {
                            return null;
                        }

                        pushFollow(FOLLOW_filter_in_filterExpr203);
                        var filter2 = filter();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        // A missing ClosePar is handled by the runtime's mismatch handling, and
                        // result is not assigned after a failure here.
                        match(input, ClosePar, FOLLOW_ClosePar_in_filterExpr205);

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            result = filter2;
                        }

                        break;
                }
            }
            catch (RecognitionException v)
            {
                reportError(v);
                recover(input, v);
            }
            finally
            {
                if (state.backtracking > 0)
                {
                    memoize(input, 4, startIdx);
                }
            }

            return result;
        }

        /// <summary>
        /// Comparison rule, memo index 5. Every alternative starts with Id, so the choice rests on
        /// the second token, the operator. After the shared attrId prefix, each branch matches its
        /// operator and values and returns a new SmaseFilterItem whose SmaseAttribute objects carry
        /// the attribute id and value.
        /// </summary>
        public SmaseFilterItem item() 
        {
            SmaseFilterItem result = null;

            int startIdx = input.index();
            try
            {
                if (state.backtracking > 0 && alreadyParsedRule(input, 5))
                {
                    return null;
                }

                // alt6 starts at 2, but every path that reaches the second switch sets it from the
                // operator token.
                int alt6 = 2;
                int int6 = input.LA(1);

                // A first token other than Id fails before any token is consumed.
                if (int6 == Id)
                {
                    switch (input.LA(2))
                    {
                        case Equal:
                            alt6 = 1;
                            break;

                        case GreaterOrEqual:
                            alt6 = 2;
                            break;

                        case LessOrEqual:
                            alt6 = 3;
                            break;

                        case IsPresent:
                            alt6 = 4;
                            break;

                        case StartsWith:
                            alt6 = 5;
                            break;

                        case Contains:
                            alt6 = 6;
                            break;

                        case EndsWith:
                            alt6 = 7;
                            break;

                        // Id is followed by a token that is not one of the seven operators.
                        default:
                            if (state.backtracking > 0)
                            {
                                state.failed = true;
                                return null;
                            }

                            // Mark, consume and rewind let the exception record the second token
                            // as the offending one while the stream goes back to the Id. The
                            // finally rewinds before the exception leaves this block, and the
                            // outer catch then reports the error and recovers.
                            int nvaeMark = input.mark();

                            try
                            {
                                input.consume();

                                NoViableAltException nvae =
                                    new NoViableAltException("", 9, 1, input);

                                throw nvae;
                            }
                            finally
                            {
                                input.rewind(nvaeMark);
                            }
                    }
                }
                else
                {
                    // The first token is not Id: flag the failure or throw, as in filterExpr.
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return null;
                    }

                    NoViableAltException nvae =
                        new NoViableAltException("", 9, 0, input);

                    throw nvae;
                }

                // Branches 1 to 3 build the same attribute shape but call different setters:
                // setEquality, setGreaterOrEqual or setLessOrEqual.
                switch (alt6)
                {
                    case 1:
                        pushFollow(FOLLOW_attrId_in_item228);
                        var attrId1 = attrId();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        match(input, Equal, FOLLOW_Equal_in_item230);

                        if (state.failed)
                        {
                            return null;
                        }

                        pushFollow(FOLLOW_value_in_item232);
                        var value1 = value();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        // The attribute holds the Id text from attrId and the value text, with any
                        // Literal already trimmed by value.
                        if (state.backtracking == 0)
                        {
                            result = new SmaseFilterItem().setEquality(new SmaseAttribute().setId(attrId1).setValue(value1));
                        }

                        break;

                    case 2:
                        pushFollow(FOLLOW_attrId_in_item242);
                        var attrId2 = attrId();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        match(input, GreaterOrEqual, FOLLOW_GreaterOrEqual_in_item244);

                        if (state.failed)
                        {
                            return null;
                        }

                        pushFollow(FOLLOW_value_in_item246);
                        var value2 = value();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            result = new SmaseFilterItem().setGreaterOrEqual(new SmaseAttribute().setId(attrId2).setValue(value2));
                        }

                        break;

                    case 3:
                        pushFollow(FOLLOW_attrId_in_item256);
                        var attrId3 = attrId();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        match(input, LessOrEqual, FOLLOW_LessOrEqual_in_item258);

                        if (state.failed)
                        {
                            return null;
                        }

                        pushFollow(FOLLOW_value_in_item260);
                        var value3 = value();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            result = new SmaseFilterItem().setLessOrEqual(new SmaseAttribute().setId(attrId3).setValue(value3));
                        }

                        break;

                    // A presence test takes no value, so the attribute gets only its id.
                    case 4:
                        pushFollow(FOLLOW_attrId_in_item270);
                        var attrId4 = attrId();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        match(input, IsPresent, FOLLOW_IsPresent_in_item272);

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            result = new SmaseFilterItem().setPresent(new SmaseAttribute().setId(attrId4));
                        }

                        break;

                    // Substring match that begins with a prefix: StartsWith value, then any number
                    // of Then value, then an optional EndsWith value. For the tokens Id StartsWith
                    // Id Then Literal EndsWith Id, the item gets three substrings in order
                    // (initial, any, final), all sharing the id held in attrId5.
                    case 5:
                        pushFollow(FOLLOW_attrId_in_item282);
                        var attrId5 = attrId();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        match(input, StartsWith, FOLLOW_StartsWith_in_item284);

                        if (state.failed)
                        {
                            return null;
                        }

                        pushFollow(FOLLOW_value_in_item288);
                        var value4 = value();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            // The first value becomes the initial part of a new item; later parts
                            // are appended to this same item through result.
                            result = new SmaseFilterItem().addSubstring(new SmaseFilterSubstring().setInitial(new SmaseAttribute().setId(attrId5).setValue(value4)));
                        }

                        // Each Then adds one middle part; the loop stops at the first token that
                        // is not Then.
                        bool loop7 = true;
                        while (loop7)
                        {
                            int alt7 = 2;
                            int int7 = input.LA(1);

                            if (int7 == Then)
                            {
                                alt7 = 1;
                            }

                            switch (alt7)
                            {
                                case 1:
                                    match(input, Then, FOLLOW_Then_in_item301);
                                    if (state.failed)
                                    {
                                        return result;
                                    }

                                    pushFollow(FOLLOW_value_in_item305);
                                    var value5 = value();
                                    state._fsp--;

                                    if (state.failed)
                                    {
                                        return result;
                                    }

                                    if (state.backtracking == 0)
                                    {
                                        // Middle parts reuse the same attribute id; only the value
                                        // differs.
                                        result.addSubstring(new SmaseFilterSubstring().setAny(new SmaseAttribute().setId(attrId5).setValue(value5)));
                                    }

                                    break;

                                default:
                                    loop7 = false;
                                    break;
                            }
                        }

                        // At most one EndsWith is accepted here, and it must come after every Then
                        // part; a second EndsWith is not consumed by this rule.
                        int alt8 = 2;
                        int int8 = input.LA(1);

                        if (int8 == EndsWith)
                        {
                            alt8 = 1;
                        }

                        switch (alt8)
                        {
                            case 1:
                                match(input, EndsWith, FOLLOW_EndsWith_in_item320);

                                if (state.failed)
                                {
                                    return result;
                                }

                                pushFollow(FOLLOW_value_in_item324);
                                var value6 = value();
                                state._fsp--;

                                if (state.failed)
                                {
                                    return result;
                                }

                                if (state.backtracking == 0)
                                {
                                    // The final part closes the substring list; nothing more is
                                    // read for this item.
                                    result.addSubstring(new SmaseFilterSubstring().setFinal(new SmaseAttribute().setId(attrId5).setValue(value6)));
                                }

                                break;
                        }

                        break;

                    // Same shape as the StartsWith branch, but the first value becomes an any part
                    // instead of an initial part. So Id Contains Id Then Id gives two any parts.
                    case 6:
                        pushFollow(FOLLOW_attrId_in_item336);
                        var attrId6 = attrId();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        match(input, Contains, FOLLOW_Contains_in_item338);

                        if (state.failed)
                        {
                            return null;
                        }

                        pushFollow(FOLLOW_value_in_item342);
                        var value7 = value();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            // Opens the item with a middle part; the Then loop and optional
                            // EndsWith below append to it.
                            result = new SmaseFilterItem().addSubstring(new SmaseFilterSubstring().setAny(new SmaseAttribute().setId(attrId6).setValue(value7)));
                        }

                        bool loop9 = true;
                        while (loop9)
                        {
                            int alt9 = 2;
                            int int9 = input.LA(1);

                            if (int9 == Then)
                            {
                                alt9 = 1;
                            }

                            switch (alt9)
                            {
                                case 1:
                                    match(input, Then, FOLLOW_Then_in_item355);
                                    if (state.failed)
                                    {
                                        return result;
                                    }

                                    pushFollow(FOLLOW_value_in_item359);
                                    var value8 = value();
                                    state._fsp--;

                                    if (state.failed)
                                    {
                                        return result;
                                    }

                                    if (state.backtracking == 0)
                                    {
                                        result.addSubstring(new SmaseFilterSubstring().setAny(new SmaseAttribute().setId(attrId6).setValue(value8)));
                                    }

                                    break;

                                default:
                                    loop9 = false;
                                    break;
                            }
                        }

                        // The same optional final part as in the StartsWith branch.
                        int alt10 = 2;
                        int int10 = input.LA(1);

                        if (int10 == EndsWith)
                        {
                            alt10 = 1;
                        }
                        switch (alt10)
                        {
                            case 1:
                                match(input, EndsWith, FOLLOW_EndsWith_in_item374);
                                if (state.failed)
                                {
                                    return result;
                                }

                                pushFollow(FOLLOW_value_in_item378);
                                var value9 = value();
                                state._fsp--;

                                if (state.failed)
                                {
                                    return result;
                                }

                                if (state.backtracking == 0)
                                {
                                    result.addSubstring(new SmaseFilterSubstring().setFinal(new SmaseAttribute().setId(attrId6).setValue(value9)));
                                }

                                break;
                        }

                        break;

                    // A lone EndsWith gives an item whose only substring is a final part; no Then
                    // parts are accepted after it.
                    case 7:
                        pushFollow(FOLLOW_attrId_in_item390);
                        var attrId7 = attrId();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        match(input, EndsWith, FOLLOW_EndsWith_in_item392);

                        if (state.failed)
                        {
                            return null;
                        }

                        pushFollow(FOLLOW_value_in_item394);
                        var value10 = value();
                        state._fsp--;

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            result = new SmaseFilterItem().addSubstring(new SmaseFilterSubstring().setFinal(new SmaseAttribute().setId(attrId7).setValue(value10)));
                        }

                        break;
                }
            }
            catch (RecognitionException v)
            {
                reportError(v);
                recover(input, v);
            }
            finally
            {
                if (state.backtracking > 0)
                {
                    memoize(input, 5, startIdx);
                }
            }

            return result;
        }

        /// <summary>
        /// Attribute name rule, memo index 6: exactly one Id, whose text is returned unchanged.
        /// </summary>
        public string attrId() 
        {
            string result = null;

            int startIdx = input.index();
            try
            {
                if (state.backtracking > 0 && alreadyParsedRule(input, 6))
                {
                    return null;
                }

                // match returns the consumed token, which is cast to read its text.
                Token Id1 = (Token)match(input, Id, FOLLOW_Id_in_attrId417);

                if (state.failed)
                {
                    return null;
                }

                if (state.backtracking == 0)
                {
                    // Text is read only outside backtracking; a null token gives a null name.
                    result = (Id1 == null ? null : Id1.getText());
                }
            }
            catch (RecognitionException v)
            {
                reportError(v);
                recover(input, v);
            }
            finally
            {
                if (state.backtracking > 0)
                {
                    memoize(input, 6, startIdx);
                }
            }

            return result;
        }

        /// <summary>
        /// Value rule, memo index 7. It accepts either a bare Id, returned as its text, or a
        /// Literal, returned with its first and last characters removed.
        /// </summary>
        public string value() 
        {
            string result = null;

            int startIdx = input.index();
            try
            {
                if (state.backtracking > 0 && alreadyParsedRule(input, 7))
                {
                    return null;
                }

                // The starting value of alt11 is always replaced by the switch, whose default case
                // leaves the method.
                int alt11 = 2;
                int int11 = input.LA(1);

                switch (int11)
                {
                    case Id:
                        alt11 = 1;
                        break;

                    // Literal is a token type separate from Id; only its text gets trimmed below.
                    case Literal:
                        alt11 = 2;
                        break;

                    default:
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return null;
                        }

                        NoViableAltException nvae =
                            new NoViableAltException("", 10, 0, input);

                        throw nvae;
                }

                switch (alt11)
                {
                    case 1:
                        Token Id2 = (Token)match(input, Id, FOLLOW_Id_in_value440);

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            result = (Id2 == null ? null : Id2.getText());
                        }

                        break;

                    case 2:
                        Token Literal1 = (Token)match(input, Literal, FOLLOW_Literal_in_value450);

                        if (state.failed)
                        {
                            return null;
                        }

                        if (state.backtracking == 0)
                        {
                            // Substring(1, Length - 2) drops one character at each end. A Literal
                            // text of length 5 yields its middle 3 characters, and a text of
                            // length 2 yields an empty string.
                            result = (Literal1 == null ? null : Literal1.getText()).Substring(1, (Literal1 == null ? null : Literal1.getText()).Length - 2);
                        }

                        break;
                }
            }
            catch (RecognitionException v)
            {
                reportError(v);
                recover(input, v);
            }
            finally
            {
                if (state.backtracking > 0)
                {
                    memoize(input, 7, startIdx);
                }
            }

            return result;
        }

        /// <summary>
        /// Speculative body of the And predicate: it matches And and one filterExpr. It builds
        /// nothing, because backtracking is above zero whenever synpred3_FilterParser runs it.
        /// </summary>
        public void synpred3_FilterParser_fragment()
        {
            match(input, And, FOLLOW_And_in_synpred3_FilterParser146);

            if (state.failed)
            {
                return;
            }

            pushFollow(FOLLOW_filterExpr_in_synpred3_FilterParser150);
            filterExpr();
            state._fsp--;

            if (state.failed)
            {
                return;
            }
        }

        /// <summary>
        /// Speculative body of the Or predicate: it matches Or and a complete filterAndExpr, which
        /// may itself reach into nested filters and their own predicates.
        /// </summary>
        public void synpred2_FilterParser_fragment()  
        {
            match(input, Or, FOLLOW_Or_in_synpred2_FilterParser108);

            if (state.failed)
            {
                return;
            }

            pushFollow(FOLLOW_filterAndExpr_in_synpred2_FilterParser112);
            filterAndExpr();
            state._fsp--;

            if (state.failed)
            {
                return;
            }
        }

        /// <summary>
        /// Answers whether And followed by a filterExpr can be parsed at the current position,
        /// without consuming input or building objects. The order of steps matters: raise
        /// backtracking, mark, try the fragment, read state.failed, rewind to the mark, lower
        /// backtracking, then clear failed.
        /// </summary>
        public bool synpred3_FilterParser()
        {
            // Raising backtracking makes nested rules flag failures instead of throwing, skip
            // their actions, and memoize.
            state.backtracking++;

            // The mark saves the position so the look-ahead can be undone.
            int mark1 = input.mark();

            try
            {
                synpred3_FilterParser_fragment();
            }
            catch (RecognitionException v)
            {
                java.lang.System.err.println("impossible: " + v);
            }

            // Success means the fragment finished without setting the failure flag; an exception
            // written out above leaves this reading of state.failed as the answer.
            bool result = !state.failed;
            // Rewinding keeps the look-ahead free of side effects: filterAndExpr's loop then
            // matches the same And for real.
            input.rewind(mark1);
            state.backtracking--;
            // Without this reset, a failed prediction would trip the caller's state.failed check
            // and abort the enclosing rule.
            state.failed = false;

            return result;
        }

        /// <summary>
        /// Or counterpart of synpred3_FilterParser, called from filter, with the same order of
        /// steps around synpred2_FilterParser_fragment.
        /// </summary>
        public bool synpred2_FilterParser()
        {
            state.backtracking++;

            int mark1 = input.mark();

            try
            {
                synpred2_FilterParser_fragment();
            }
            catch (RecognitionException v)
            {
                java.lang.System.err.println("impossible: " + v);
            }

            bool result = !state.failed;
            input.rewind(mark1);
            state.backtracking--;
            state.failed = false;

            return result;
        }

        /// <summary>
        /// No delegate grammars, so this always returns an empty array.
        /// </summary>
        public virtual Parser[] getDelegates()
        {
            return new Parser[0];
        }

        /// <summary>
        /// Returns the same array as tokenNames, so runtime error messages can show token names
        /// instead of numbers.
        /// </summary>
        public override string[] getTokenNames()
        {
            return tokenNameArray;
        }

        /// <summary>
        /// Returns a fixed grammar file path string to the runtime.
        /// </summary>
        public override string getGrammarFileName() => "com\\tellazo\\dalvaro\\zaldato\\smase\\FilterParser.g";

        /// <summary>
        /// Fills every follow set before the class is first used. Each BitSet is built from one
        /// long in which bit n set means token type n may follow. Every token type here is below
        /// 64, so one long is enough.
        /// </summary>
        static FilterParser()
        {
            // Empty set: no bit is set.
            followFilterInParseStream76 = new BitSet(new long[] { 0L });
            // 2 sets only bit 1, type 1, named <EOR> in tokenNameArray, used where the element
            // ends its rule.
            followEofInParseStream82 = new BitSet(new long[] { 2L });
            // 65538 is 65536 plus 2: bit 16 (Or) and bit 1, so after an And-list either Or or the
            // end of the rule may come.
            followFilterAndExprInFilter105 = new BitSet(new long[] { 65538L });
            // 50176 is 32768 + 16384 + 1024: bits 15 (OpenPar), 14 (Not) and 10 (Id), the three
            // tokens filterExpr accepts first.
            followOrInFilter108 = new BitSet(new long[] { 50176L });
            followFilterAndExprInFilter112 = new BitSet(new long[] { 65538L });
            // 18 is 16 + 2: bits 4 (And) and 1.
            followFilterExprInFilterAndExpr143 = new BitSet(new long[] { 18L });
            followAndInFilterAndExpr146 = new BitSet(new long[] { 50176L });
            followFilterExprInFilterAndExpr150 = new BitSet(new long[] { 18L });
            followNotInFilterExpr179 = new BitSet(new long[] { 50176L });
            followFilterInFilterExpr181 = new BitSet(new long[] { 2L });
            followItemInFilterExpr191 = new BitSet(new long[] { 2L });
            followOpenParInFilterExpr201 = new BitSet(new long[] { 50176L });
            // 32 is bit 5, ClosePar, which must follow a bracketed filter.
            followFilterInFilterExpr203 = new BitSet(new long[] { 32L });
            followCloseParInFilterExpr205 = new BitSet(new long[] { 2L });
            // 256 is bit 8, Equal. Each attrId set below likewise holds just its own branch's
            // operator, for example 131072 for bit 17, StartsWith.
            followAttrIdInItem228 = new BitSet(new long[] { 256L });
            // 9216 is 8192 + 1024: bits 13 (Literal) and 10 (Id), the two tokens that can start
            // value.
            followEqualInItem230 = new BitSet(new long[] { 9216L });
            followValueInItem232 = new BitSet(new long[] { 2L });
            followAttrIdInItem242 = new BitSet(new long[] { 512L });
            followGreaterOrEqualInItem244 = new BitSet(new long[] { 9216L });
            followValueInItem246 = new BitSet(new long[] { 2L });
            followAttrIdInItem256 = new BitSet(new long[] { 4096L });
            followLessOrEqualInItem258 = new BitSet(new long[] { 9216L });
            followValueInItem260 = new BitSet(new long[] { 2L });
            followAttrIdInItem270 = new BitSet(new long[] { 2048L });
            followIsPresentInItem272 = new BitSet(new long[] { 2L });
            followAttrIdInItem282 = new BitSet(new long[] { 131072L });
            followStartsWithInItem284 = new BitSet(new long[] { 9216L });
            // 262274 is 262144 + 128 + 2: bits 18 (Then), 7 (EndsWith) and 1, the tokens that may
            // follow a StartsWith or Contains value.
            followValueInItem288 = new BitSet(new long[] { 262274L });
            followThenInItem301 = new BitSet(new long[] { 9216L });
            followValueInItem305 = new BitSet(new long[] { 262274L });
            followEndsWithInItem320 = new BitSet(new long[] { 9216L });
            followValueInItem324 = new BitSet(new long[] { 2L });
            followAttrIdInItem336 = new BitSet(new long[] { 64L });
            followContainsInItem338 = new BitSet(new long[] { 9216L });
            followValueInItem342 = new BitSet(new long[] { 262274L });
            followThenInItem355 = new BitSet(new long[] { 9216L });
            followValueInItem359 = new BitSet(new long[] { 262274L });
            followEndsWithInItem374 = new BitSet(new long[] { 9216L });
            followValueInItem378 = new BitSet(new long[] { 2L });
            followAttrIdInItem390 = new BitSet(new long[] { 128L });
            followEndsWithInItem392 = new BitSet(new long[] { 9216L });
            followValueInItem394 = new BitSet(new long[] { 2L });
            followIdInAttrId417 = new BitSet(new long[] { 2L });
            followIdInValue440 = new BitSet(new long[] { 2L });
            followLiteralInValue450 = new BitSet(new long[] { 2L });
            // The Or in the predicate fragment uses the same set as the Or in filter, while the
            // set after the fragment's filterAndExpr holds only bit 1.
            followOrInSynpred2FilterParser108 = new BitSet(new long[] { 50176L });
            followFilterAndExprInSynpred2FilterParser112 = new BitSet(new long[] { 2L });
            followAndInSynpred3FilterParser146 = new BitSet(new long[] { 50176L });
            followFilterExprInSynpred3FilterParser150 = new BitSet(new long[] { 2L });
        }
    }
}
