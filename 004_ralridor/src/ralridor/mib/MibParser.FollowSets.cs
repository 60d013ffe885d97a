/*
 * Holds the BitSet token sets for MibParser, one read-only static property per element-and-rule
 * pair named in each property. Each getter returns one private field, and the fields follow
 * declaration order from _followSet12 to _followSet114, which makes 103 properties with no shared
 * state besides those fields and no required call order. The IKVM Modifiers attribute shows each
 * property to Java code as a public static final member, and HideFromJava keeps the C# getter out
 * of the Java view. In the org.antlr.runtime library, a BitSet of token types like these is what
 * match and pushFollow take to decide what error recovery may resynchronize on.
 */
namespace ralridor.mib
{
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::IKVM.Runtime;
	using global::org.antlr.runtime;

	public partial class MibParser : Parser
	{
		/// <summary>
		/// Java code sees this member as public, static and final, and C# code sees a get-only
		/// static property, so neither side can rebind the name to a different BitSet.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_classLabel_in_objectClassRegistering169
		{
			// The getter returns the stored field itself, not a copy, so any caller that adds or
			// removes bits on the result changes the set that every later reader of this property
			// gets.
			[HideFromJava]
			get { return _followSet12; }
		}

		/// <summary>
		/// Backing fields rise by one in declaration order: the first property reads _followSet12,
		/// this second one reads _followSet13, and the same step holds down to _followSet114 on the
		/// last property.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_REGISTERED_AS_LITERAL_in_objectClassRegistering175
		{
			// HideFromJava applies to the accessor alone, keeping the get method out of what Java
			// code can link against, while the Modifiers attribute above still describes the
			// member Java does see.
			[HideFromJava]
			get { return _followSet13; }
		}

		/// <summary>
		/// INTEGER_LITERAL here reads _followSet14, a different field from the INTEGER_LITERAL
		/// properties for attribute and action further down, so a change to one of those sets does
		/// not reach this one.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_INTEGER_LITERAL_in_objectClassRegistering181
		{
			[HideFromJava]
			get { return _followSet14; }
		}

		/// <summary>
		/// The six objectClassRegistering properties span _followSet12 to _followSet17, one field
		/// for each named element in the order they are declared.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_OPENING_PARENTHESIS_in_objectClassRegistering187
		{
			[HideFromJava]
			get { return _followSet15; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_NUMBER_in_objectClassRegistering193
		{
			[HideFromJava]
			get { return _followSet16; }
		}

		/// <summary>
		/// Closes the objectClassRegistering group on _followSet17, and the next property starts
		/// objectClassDefinition at _followSet18 with no gap between the two groups.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_CLOSING_PARENTHESIS_in_objectClassRegistering199
		{
			[HideFromJava]
			get { return _followSet17; }
		}

		/// <summary>
		/// classLabel shows up again here under objectClassDefinition, backed by _followSet18
		/// rather than _followSet12, so the two uses of the same element each keep a set of their
		/// own.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_classLabel_in_objectClassDefinition219
		{
			[HideFromJava]
			get { return _followSet18; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_MANAGED_OBJECT_CLASS_LITERAL_in_objectClassDefinition231
		{
			[HideFromJava]
			get { return _followSet19; }
		}

		/// <summary>
		/// The objectClassDefinition properties cover fifteen fields, _followSet18 through
		/// _followSet32, the longest run in this listing after the sixteen for attribute.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_NAMED_BY_SUPERIOR_OBJECT_CLASS_LITERAL_in_objectClassDefinition237
		{
			[HideFromJava]
			get { return _followSet20; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_superiorClassLabel_in_objectClassDefinition243
		{
			[HideFromJava]
			get { return _followSet21; }
		}

		/// <summary>
		/// Several objectClassDefinition entries start with optional; each of them still has its
		/// own field, here _followSet22, and the getter does nothing different for optional
		/// elements.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalHiddenFlag_in_objectClassDefinition249
		{
			[HideFromJava]
			get { return _followSet22; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalObjectOperationFlags_in_objectClassDefinition255
		{
			[HideFromJava]
			get { return _followSet23; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalActions_in_objectClassDefinition261
		{
			[HideFromJava]
			get { return _followSet24; }
		}

		/// <summary>
		/// optionalUsedWhen appears under two rules: here it reads _followSet25, and under
		/// attribute it reads _followSet60, so editing one set leaves the other as it was.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalUsedWhen_in_objectClassDefinition268
		{
			[HideFromJava]
			get { return _followSet25; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalAccessLevel_in_objectClassDefinition274
		{
			[HideFromJava]
			get { return _followSet26; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WITH_ATTRIBUTE_SYNTAX_LITERAL_in_objectClassDefinition280
		{
			[HideFromJava]
			get { return _followSet27; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_OPENING_BRACE_in_objectClassDefinition286
		{
			[HideFromJava]
			get { return _followSet28; }
		}

		/// <summary>
		/// attribute is listed under three rules, objectClassDefinition, attributes and
		/// commaAttribute, backed in turn by _followSet29, _followSet54 and _followSet57.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_attribute_in_objectClassDefinition292
		{
			[HideFromJava]
			get { return _followSet29; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_CHARACTERIZED_BY_ATTRIBUTES_WITH_SYNTAX_LITERAL_in_objectClassDefinition298
		{
			[HideFromJava]
			get { return _followSet30; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalAttributes_in_objectClassDefinition304
		{
			[HideFromJava]
			get { return _followSet31; }
		}

		/// <summary>
		/// Last objectClassDefinition property, reading _followSet32, which keeps the count at
		/// fifteen: 32 minus 18 plus 1.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_CLOSING_BRACE_in_objectClassDefinition311
		{
			[HideFromJava]
			get { return _followSet32; }
		}

		/// <summary>
		/// WORD under classLabel reads _followSet33 and WORD under superiorClassLabel reads
		/// _followSet34, so two rules built on the same token type still get separate sets.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WORD_in_classLabel330
		{
			[HideFromJava]
			get { return _followSet33; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WORD_in_superiorClassLabel344
		{
			[HideFromJava]
			get { return _followSet34; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_HIDDEN_LITERAL_in_optionalHiddenFlag360
		{
			[HideFromJava]
			get { return _followSet35; }
		}

		/// <summary>
		/// optionalObjectOperationFlags has a single property here, for objectOperationFlag, backed
		/// by _followSet36.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_objectOperationFlag_in_optionalObjectOperationFlags389
		{
			[HideFromJava]
			get { return _followSet36; }
		}

		/// <summary>
		/// The seven objectOperationFlag properties, CREATE through DISABLE, map one to one onto
		/// _followSet37 to _followSet43, so each alternative of that rule keeps its own field.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_CREATE_LITERAL_in_objectOperationFlag411
		{
			[HideFromJava]
			get { return _followSet37; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_DELETE_LITERAL_in_objectOperationFlag421
		{
			[HideFromJava]
			get { return _followSet38; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_SET_LITERAL_in_objectOperationFlag432
		{
			[HideFromJava]
			get { return _followSet39; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_GET_LITERAL_in_objectOperationFlag443
		{
			[HideFromJava]
			get { return _followSet40; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_TEST_LITERAL_in_objectOperationFlag454
		{
			[HideFromJava]
			get { return _followSet41; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_ENABLE_LITERAL_in_objectOperationFlag465
		{
			[HideFromJava]
			get { return _followSet42; }
		}

		/// <summary>
		/// Ends the objectOperationFlag run at _followSet43, and with 37 at the start that makes
		/// seven fields.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_DISABLE_LITERAL_in_objectOperationFlag476
		{
			[HideFromJava]
			get { return _followSet43; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_ACCESS_LEVEL_LITERAL_in_optionalAccessLevel489
		{
			[HideFromJava]
			get { return _followSet44; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_accessLevels_in_optionalAccessLevel491
		{
			[HideFromJava]
			get { return _followSet45; }
		}

		/// <summary>
		/// accessLevel is listed twice under accessLevels, reading _followSet46 here and
		/// _followSet48 after the COMMA property, so the first and the repeated occurrence can
		/// differ.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_accessLevel_in_accessLevels502
		{
			[HideFromJava]
			get { return _followSet46; }
		}

		/// <summary>
		/// COMMA has a property under four rules, accessLevels, commaAttribute, actions and
		/// attributeNames, reading _followSet47, _followSet56, _followSet81 and _followSet96.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_COMMA_in_accessLevels505
		{
			[HideFromJava]
			get { return _followSet47; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_accessLevel_in_accessLevels507
		{
			[HideFromJava]
			get { return _followSet48; }
		}

		/// <summary>
		/// objectOperationIndex under accessLevel reads _followSet49, and the two
		/// objectOperationIndex properties below read _followSet51 and _followSet52.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_objectOperationIndex_in_accessLevel517
		{
			[HideFromJava]
			get { return _followSet49; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_NUMBER_in_accessLevel519
		{
			[HideFromJava]
			get { return _followSet50; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_objectOperationFlag_in_objectOperationIndex527
		{
			[HideFromJava]
			get { return _followSet51; }
		}

		/// <summary>
		/// ACTION_LITERAL is listed under objectOperationIndex here and under action further down,
		/// backed by _followSet52 and _followSet84.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_ACTION_LITERAL_in_objectOperationIndex531
		{
			[HideFromJava]
			get { return _followSet52; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_attributes_in_optionalAttributes542
		{
			[HideFromJava]
			get { return _followSet53; }
		}

		/// <summary>
		/// Unlike optionalAttributes, which has one property, attributes has two, attribute and
		/// commaAttribute, on the consecutive fields _followSet54 and _followSet55.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_attribute_in_attributes559
		{
			[HideFromJava]
			get { return _followSet54; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_commaAttribute_in_attributes569
		{
			[HideFromJava]
			get { return _followSet55; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_COMMA_in_commaAttribute587
		{
			[HideFromJava]
			get { return _followSet56; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_attribute_in_commaAttribute589
		{
			[HideFromJava]
			get { return _followSet57; }
		}

		/// <summary>
		/// The attribute group is the longest run in this listing, sixteen properties from
		/// _followSet58 to _followSet73; its first eleven name elements starting with attributeName
		/// and then optional.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_attributeName_in_attribute607
		{
			[HideFromJava]
			get { return _followSet58; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalAttributeOperationFlags_in_attribute613
		{
			[HideFromJava]
			get { return _followSet59; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalUsedWhen_in_attribute619
		{
			[HideFromJava]
			get { return _followSet60; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalRelatedReference_in_attribute625
		{
			[HideFromJava]
			get { return _followSet61; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalUserInput_in_attribute631
		{
			[HideFromJava]
			get { return _followSet62; }
		}

		/// <summary>
		/// optionalOptional is a name as it stands; its getter reads _followSet63 the same way
		/// every other getter reads its field.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalOptional_in_attribute637
		{
			[HideFromJava]
			get { return _followSet63; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalUnits_in_attribute643
		{
			[HideFromJava]
			get { return _followSet64; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalFiltering_in_attribute649
		{
			[HideFromJava]
			get { return _followSet65; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalEcho_in_attribute655
		{
			[HideFromJava]
			get { return _followSet66; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalVisible_in_attribute661
		{
			[HideFromJava]
			get { return _followSet67; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalTemplate_in_attribute667
		{
			[HideFromJava]
			get { return _followSet68; }
		}

		/// <summary>
		/// The REGISTERED_AS_LITERAL, INTEGER_LITERAL, OPENING_PARENTHESIS, NUMBER,
		/// CLOSING_PARENTHESIS run comes up under three rules: objectClassRegistering on
		/// _followSet13 to _followSet17, attribute on _followSet69 to _followSet73, and action on
		/// _followSet86 to _followSet90.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_REGISTERED_AS_LITERAL_in_attribute673
		{
			[HideFromJava]
			get { return _followSet69; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_INTEGER_LITERAL_in_attribute679
		{
			[HideFromJava]
			get { return _followSet70; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_OPENING_PARENTHESIS_in_attribute685
		{
			[HideFromJava]
			get { return _followSet71; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_NUMBER_in_attribute691
		{
			[HideFromJava]
			get { return _followSet72; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_CLOSING_PARENTHESIS_in_attribute697
		{
			[HideFromJava]
			get { return _followSet73; }
		}

		/// <summary>
		/// The groupDefinition properties run from _followSet74 to _followSet78, five in all.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WORD_in_groupDefinition712
		{
			[HideFromJava]
			get { return _followSet74; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_ATTRIBUTE_GROUP_LITERAL_in_groupDefinition714
		{
			[HideFromJava]
			get { return _followSet75; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_GROUP_ELEMENTS_LITERAL_in_groupDefinition716
		{
			[HideFromJava]
			get { return _followSet76; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_attributeNames_in_groupDefinition718
		{
			[HideFromJava]
			get { return _followSet77; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalDescription_in_groupDefinition720
		{
			[HideFromJava]
			get { return _followSet78; }
		}

		/// <summary>
		/// optionalActions holds one property over actions, on _followSet79, and the actions
		/// properties that follow take _followSet80 to _followSet82.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_actions_in_optionalActions731
		{
			[HideFromJava]
			get { return _followSet79; }
		}

		/// <summary>
		/// action is listed twice under actions, on _followSet80 and _followSet82, with COMMA on
		/// _followSet81 between them.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_action_in_actions745
		{
			[HideFromJava]
			get { return _followSet80; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_COMMA_in_actions750
		{
			[HideFromJava]
			get { return _followSet81; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_action_in_actions754
		{
			[HideFromJava]
			get { return _followSet82; }
		}

		/// <summary>
		/// The action properties span _followSet83 to _followSet90, eight in all, starting with
		/// WORD and ACTION_LITERAL.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WORD_in_action771
		{
			[HideFromJava]
			get { return _followSet83; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_ACTION_LITERAL_in_action773
		{
			[HideFromJava]
			get { return _followSet84; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalInformationSyntax_in_action775
		{
			[HideFromJava]
			get { return _followSet85; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_REGISTERED_AS_LITERAL_in_action777
		{
			[HideFromJava]
			get { return _followSet86; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_INTEGER_LITERAL_in_action779
		{
			[HideFromJava]
			get { return _followSet87; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_OPENING_PARENTHESIS_in_action781
		{
			[HideFromJava]
			get { return _followSet88; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_NUMBER_in_action783
		{
			[HideFromJava]
			get { return _followSet89; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_CLOSING_PARENTHESIS_in_action785
		{
			[HideFromJava]
			get { return _followSet90; }
		}

		/// <summary>
		/// optionalInformationSyntax has two properties on _followSet91 and _followSet92, and the
		/// second names actionInformation, whose own two properties follow on _followSet93 and
		/// _followSet94.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WITH_INFORMATION_SYNTAX_LITERAL_in_optionalInformationSyntax802
		{
			[HideFromJava]
			get { return _followSet91; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_actionInformation_in_optionalInformationSyntax804
		{
			[HideFromJava]
			get { return _followSet92; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_type_in_actionInformation815
		{
			[HideFromJava]
			get { return _followSet93; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_optionalDefaultValue_in_actionInformation817
		{
			[HideFromJava]
			get { return _followSet94; }
		}

		/// <summary>
		/// WORD is listed twice under attributeNames, on _followSet95 and _followSet97, with COMMA
		/// on _followSet96 between them.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WORD_in_attributeNames825
		{
			[HideFromJava]
			get { return _followSet95; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_COMMA_in_attributeNames828
		{
			[HideFromJava]
			get { return _followSet96; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WORD_in_attributeNames830
		{
			[HideFromJava]
			get { return _followSet97; }
		}

		/// <summary>
		/// optionalDescription takes _followSet98 and _followSet99 for DESCRIPTION_LITERAL and
		/// STRING.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_DESCRIPTION_LITERAL_in_optionalDescription842
		{
			[HideFromJava]
			get { return _followSet98; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_STRING_in_optionalDescription844
		{
			[HideFromJava]
			get { return _followSet99; }
		}

		/// <summary>
		/// type has two properties, unknownType on _followSet100 and builtinType on _followSet101,
		/// and unknownType has one property of its own on _followSet102.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_unknownType_in_type863
		{
			[HideFromJava]
			get { return _followSet100; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_builtinType_in_type873
		{
			[HideFromJava]
			get { return _followSet101; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_WORD_in_unknownType891
		{
			[HideFromJava]
			get { return _followSet102; }
		}

		/// <summary>
		/// The seven builtinType properties, booleanType through set, read _followSet103 to
		/// _followSet109 in declaration order.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_booleanType_in_builtinType917
		{
			[HideFromJava]
			get { return _followSet103; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_enumerated_in_builtinType927
		{
			[HideFromJava]
			get { return _followSet104; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_integer_in_builtinType937
		{
			[HideFromJava]
			get { return _followSet105; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_octetString_in_builtinType947
		{
			[HideFromJava]
			get { return _followSet106; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_byteString_in_builtinType957
		{
			[HideFromJava]
			get { return _followSet107; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_sequence_in_builtinType967
		{
			[HideFromJava]
			get { return _followSet108; }
		}

		/// <summary>
		/// set here is an element name taken as it stands; its property reads _followSet109 like
		/// any other in the builtinType group.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_set_in_builtinType977
		{
			[HideFromJava]
			get { return _followSet109; }
		}

		/// <summary>
		/// booleanType has one property, BOOLEAN_LITERAL on _followSet110, which sits between the
		/// builtinType and enumerated groups.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_BOOLEAN_LITERAL_in_booleanType995
		{
			[HideFromJava]
			get { return _followSet110; }
		}

		/// <summary>
		/// The enumerated properties take the last four fields, _followSet111 to _followSet114.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_ENUMERATED_LITERAL_in_enumerated1024
		{
			[HideFromJava]
			get { return _followSet111; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_OPENING_BRACE_in_enumerated1026
		{
			[HideFromJava]
			get { return _followSet112; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_enumLabels_in_enumerated1028
		{
			[HideFromJava]
			get { return _followSet113; }
		}

		/// <summary>
		/// Last property in this listing, reading _followSet114, which closes the run of 103 fields
		/// that started at _followSet12.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BitSet FOLLOW_CLOSING_BRACE_in_enumerated1031
		{
			[HideFromJava]
			get { return _followSet114; }
		}
	}
}
