/*
 * Exposes ANTLR follow sets to the MibParser partial class as read-only static properties,
 * covering the optional, units, filtering, echo, visible, template and used-when clauses and the
 * or/and condition rules. Each getter returns one private _followSetNNN field as it is, with no
 * copy, so every caller shares the same BitSet instance. Each property name pairs a token or rule
 * with the rule it occurs in and a position number.
 */
using System;
using System.Runtime.CompilerServices;
using Console = System.Console;

namespace ralridor.mib
{
    /// <summary>
	/// <para>This fonctionnality parses the EMACSX (Xconf/BinCore) MIB (Management Information Base).</para>
    /// </summary>
    public partial class MibParser : global::org.antlr.runtime.Parser
    {
    	/// <summary>
    	/// ANTLR consults sets like this one to know which tokens may come after a match, for
    	/// example when it resynchronises after a mismatch inside optionalOptional.
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_STRING_in_optionalOptional1842
    	{
            // HideFromJavaAttribute is the IKVM attribute that keeps this getter out of the
            // members visible from Java code, so only .NET callers see the property.
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet217;
    		}
    	}

    	/// <summary>
    	/// optionalUnits has two entries, UNITS_LITERAL here and STRING below; the suffixes 1857
    	/// and 1859 order them by grammar position, lower first.
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_UNITS_LITERAL_in_optionalUnits1857
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet218;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_STRING_in_optionalUnits1859
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet219;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_FILTERING_LITERAL_in_optionalFiltering1878
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet220;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_STRING_in_optionalFiltering1880
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet221;
    		}
    	}

    	/// <summary>
    	/// The echo and filtering clauses follow the same pattern: a literal keyword entry, then a
    	/// STRING entry two positions later.
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_ECHO_LITERAL_in_optionalEcho1901
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet222;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_STRING_in_optionalEcho1903
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet223;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_VISIBLE_LITERAL_in_optionalVisible1918
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet224;
    		}
    	}

    	/// <summary>
    	/// In optionalVisible the second entry is a NUMBER token, unlike the STRING entries of the
    	/// neighbouring clauses.
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_NUMBER_in_optionalVisible1920
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet225;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_TEMPLATE_LITERAL_in_optionalTemplate1933
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet226;
    		}
    	}

    	/// <summary>
    	/// The second element here is the templates rule rather than a token, so this set goes with
    	/// the call into that rule.
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_templates_in_optionalTemplate1935
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet227;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_STRING_in_templates1946
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet228;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_USED_WHEN_LITERAL_in_optionalUsedWhen1962
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet229;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_orConditions_in_optionalUsedWhen1964
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet230;
    		}
    	}

    	/// <summary>
    	/// orConditions has two andConditions entries (1977 and 1982) with OR_LITERAL numbered
    	/// between them, so each occurrence can carry its own follow set.
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_andConditions_in_orConditions1977
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet231;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_OR_LITERAL_in_orConditions1980
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet232;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_andConditions_in_orConditions1982
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet233;
    		}
    	}

    	/// <summary>
    	/// andConditions repeats the orConditions pattern one level down: condition, AND_LITERAL,
    	/// condition, numbered 1992 to 1997.
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_condition_in_andConditions1992
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet234;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_AND_LITERAL_in_andConditions1995
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet235;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_condition_in_andConditions1997
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet236;
    		}
    	}

    	/// <summary>
    	/// condition's entries form two runs by number: WORD, OPERATOR and STRING (2007 to 2011),
    	/// then OPENING_PARENTHESIS, orConditions and CLOSING_PARENTHESIS (2015 to 2019).
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_WORD_in_condition2007
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet237;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_OPERATOR_in_condition2009
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet238;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_STRING_in_condition2011
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet239;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_OPENING_PARENTHESIS_in_condition2015
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet240;
    		}
    	}

    	/// <summary>
    	/// This entry points back to orConditions from inside condition, the rule that orConditions
    	/// reaches through andConditions.
    	/// </summary>
    	public static global::org.antlr.runtime.BitSet FOLLOW_orConditions_in_condition2017
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet241;
    		}
    	}

    	public static global::org.antlr.runtime.BitSet FOLLOW_CLOSING_PARENTHESIS_in_condition2019
    	{
            [global::IKVM.Attributes.HideFromJavaAttribute]
    		get
    		{
    			return _followSet242;
    		}
    	}
    }
}
