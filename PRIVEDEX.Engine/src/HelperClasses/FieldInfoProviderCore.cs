/*
 * Registers the column metadata for eighteen entities with the LLBLGen field-info base class, so
 * the data-mapping layer can look up each field's type, key and reference flags, nullability,
 * position and size. The constructor runs Init. Init first sizes the base class's storage for
 * eighteen entities, then calls one method per entity that adds its fields in index order, and
 * finally builds the per-entity index objects with the shared inheritance information. Every
 * entity and field name comes from StringDecoder.DecodeString applied to a literal. The notes below
 * point out where a reference field is passed the same literal as another entity's key field. The
 * class keeps no state of its own; everything it registers lives in the base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace PRIVEDEX.Engine.HelperClasses;

/// <summary>Implementation of the FieldInfoProviderBase for use with the generated code.</summary>
internal class FieldInfoProviderCore : FieldInfoProviderBase
{
	/// <summary>CTor</summary>
	internal FieldInfoProviderCore()
	{
		// Init must complete before the instance is handed out, because no member of this class
		// registers anything afterwards.
		Init();
	}

	/// <summary>Method which initializes the internally used fieldinfoobject array.</summary>
	private void Init()
	{
		// The count of 18 matches the eighteen InitEntityInfos calls below, so adding or removing
		// an entity means changing this number and the list of calls together. It runs first
		// because the Add calls fill the storage it sets up.
		InitClass(18);

		// Each call registers exactly one entity under its own name, so the calls do not depend on
		// one another, but all of them must finish before the index construction at the end.
		InitEntityInfos1();
		InitEntityInfos2();
		InitEntityInfos3();
		InitEntityInfos4();
		InitEntityInfos5();
		InitEntityInfos6();
		InitEntityInfos7();
		InitEntityInfos8();
		InitEntityInfos9();
		InitEntityInfos10();
		InitEntityInfos11();
		InitEntityInfos12();
		InitEntityInfos13();
		InitEntityInfos14();
		InitEntityInfos15();
		InitEntityInfos16();
		InitEntityInfos17();
		InitEntityInfos18();

		// This runs last because it works from the full set of fields added above; a field
		// registered by a method called after it would not be part of what it builds.
		ConstructElementFieldIndexesObjects(InheritanceInfoProviderSingleton.GetInstance());
	}

	/// <summary>
	/// Registers 21 fields for one entity, indexes 0 through 20; in every method here the indexes
	/// start at 0 and rise by one per call with no gaps, so a new field keeps that rule by taking
	/// the next number.
	/// </summary>
	private void InitEntityInfos1()
	{
		string entityName = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒮᓗᓝᓒᓝᓢᑦ");
		// Arguments in order: entity name, field name, CLR type, primary-key flag, reference flag,
		// a flag that is false in every call in this class, nullable flag, field index, size, and
		// two trailing values that are 0 throughout. This call therefore gives a required Int32
		// primary key at index 0 with size 4.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		// Index 1 is a required Boolean of size 4 that is passed the same literal in all eighteen
		// entities, so every entity carries this field; changing it in one method alone would make
		// that entity differ from the rest.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		// For text fields the size argument is the maximum length: 50 here, 200 for the required
		// field at index 3, and 1000 for the last two fields. All text fields in this entity
		// except index 3 may be left empty.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓒᓜᓙᓕᓊᓢᑦ"), typeof(System.String), false, false, false, false, 3, 200, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, true, 4, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓗᓝᓊᓌᓝᑦ"), typeof(System.String), false, false, false, true, 5, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒳᓘᓋᒽᓒᓝᓕᓎᑦ"), typeof(System.String), false, false, false, true, 6, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓙᓊᓛᓝᓖᓎᓗᓝᑦ"), typeof(System.String), false, false, false, true, 7, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓑᓘᓗᓎᑦ"), typeof(System.String), false, false, false, true, 8, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓑᓘᓗᓎᒛᑦ"), typeof(System.String), false, false, false, true, 9, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓍᓍᓛᒚᑦ"), typeof(System.String), false, false, false, true, 10, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓍᓍᓛᒛᑦ"), typeof(System.String), false, false, false, true, 11, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓍᓍᓛᒜᑦ"), typeof(System.String), false, false, false, true, 12, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓍᓍᓛᒝᑦ"), typeof(System.String), false, false, false, true, 13, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒽᓘᓠᓗᑦ"), typeof(System.String), false, false, false, true, 14, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓞᓗᓝᓢᑦ"), typeof(System.String), false, false, false, true, 15, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓘᓜᓝᓌᓘᓍᓎᑦ"), typeof(System.String), false, false, false, true, 16, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓞᓗᓝᓛᓢᑦ"), typeof(System.String), false, false, false, true, 17, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓖᓊᓒᓕᑦ"), typeof(System.String), false, false, false, true, 18, 50, 0, 0);
		// The two final text fields allow up to 1000 characters each, the largest size in this
		// entity, and both are nullable.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 19, 1000, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓙᓊᓗᓜᓒᓘᓗᒯᓒᓎᓕᓍᑦ"), typeof(System.String), false, false, false, true, 20, 1000, 0, 0);
	}

	/// <summary>
	/// Five fields: the key, the shared Boolean, a nullable 50-character text, a required
	/// 50-character text and a nullable 1000-character text. InitEntityInfos12 registers the same
	/// shape.
	/// </summary>
	private void InitEntityInfos2()
	{
		string entityName = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, false, 3, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 4, 1000, 0, 0);
	}

	/// <summary>
	/// Six fields: the five-field shape of InitEntityInfos2 with one reference inserted at index 3,
	/// which moves the two text fields to indexes 4 and 5.
	/// </summary>
	private void InitEntityInfos3()
	{
		string entityName = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		// The reference flag is true and the key flag false. This Int32 is passed the same literal
		// as the key field of InitEntityInfos2, and it is not nullable, so every record needs a
		// value for it.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 3, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, false, 4, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 5, 1000, 0, 0);
	}

	/// <summary>
	/// Only four fields: the key, the shared Boolean and two required Int32 references, with no
	/// data columns of its own.
	/// </summary>
	private void InitEntityInfos4()
	{
		string entityName = StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒬᓘᓖᓙᓊᓗᓢᒶᓊᓙᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒬᓘᓖᓙᓊᓗᓢᒶᓊᓙᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		// This reference uses the same literal as the key of InitEntityInfos3, and the next one
		// uses the key literal of InitEntityInfos1. Neither is nullable, so a record is only
		// complete with both values.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 2, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 3, 4, 0, 0);
	}

	/// <summary>
	/// Nineteen fields, indexes 0 through 18. After the key and the shared Boolean come an Int32 at
	/// index 2 and four Int32 references at indexes 3 to 6, then two DateTime values and eleven
	/// Double values.
	/// </summary>
	private void InitEntityInfos5()
	{
		string entityName = StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓝᓊᓝᓎᒲᒭᑦ"), typeof(System.Int32), false, false, false, false, 2, 4, 0, 0);
		// These two references are the only nullable ones in the class, so a record may leave them
		// empty. They match the key literals of InitEntityInfos6 and InitEntityInfos7.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"), typeof(System.Int32), false, true, false, true, 3, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒲᒭᑦ"), typeof(System.Int32), false, true, false, true, 4, 4, 0, 0);
		// These two are required references whose literals match the keys of InitEntityInfos1 and
		// InitEntityInfos11.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 5, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 6, 4, 0, 0);
		// DateTime and Double both carry size 8. From here to the last field every value is
		// required, since the nullable flag is false, so a save needs a number or date in each.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓊᓝᓎᑦ"), typeof(System.DateTime), false, false, false, false, 7, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓞᓋᓎᒶᓘᓗᓝᓑᑦ"), typeof(System.DateTime), false, false, false, false, 8, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒺᓞᓊᓗᓝᓒᓝᓢᑦ"), typeof(System.Double), false, false, false, false, 9, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ"), typeof(System.Double), false, false, false, false, 10, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓗᓒᓝᒹᓛᓒᓌᓎᑦ"), typeof(System.Double), false, false, false, false, 11, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓗᓒᓝᒬᓘᓜᓝᑦ"), typeof(System.Double), false, false, false, false, 12, 8, 0, 0);
		// The last six Double fields form two groups of three in the same order of literal
		// endings; the second group repeats the first with a longer common prefix.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓜᓎᓛᒵᓒᓗᓎᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 13, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓜᓎᓛᒵᓒᓗᓎᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 14, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓜᓎᓛᒵᓒᓗᓎᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 15, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓜᓎᓛᓀᓎᓒᓐᓑᓝᓎᓍᒵᓒᓗᓎᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 16, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓜᓎᓛᓀᓎᓒᓐᓑᓝᓎᓍᒵᓒᓗᓎᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 17, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓜᓎᓛᓀᓎᓒᓐᓑᓝᓎᓍᒵᓒᓗᓎᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 18, 8, 0, 0);
	}

	/// <summary>
	/// Twenty-two fields, indexes 0 through 21, including four required references at indexes 3 to
	/// 6 and three nullable text fields at the end.
	/// </summary>
	private void InitEntityInfos6()
	{
		string entityName = StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		// The four references at indexes 3 to 6 use, in order, the key literals of
		// InitEntityInfos8, InitEntityInfos1, InitEntityInfos15 and InitEntityInfos18.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓝᓊᓝᓎᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 3, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 4, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 5, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 6, 4, 0, 0);
		// Unlike the entities that register this literal as required, here the 50-character text
		// field at index 7 is nullable.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, true, 7, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒭᓊᓝᓎᑦ"), typeof(System.DateTime), false, false, false, false, 8, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒶᓘᓗᓝᓑᑦ"), typeof(System.DateTime), false, false, false, false, 9, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 10, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 11, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 12, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒶᓊᓛᓐᓒᓗᑦ"), typeof(System.Double), false, false, false, false, 13, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓎᓍᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 14, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓎᓍᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 15, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓎᓍᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 16, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓊᓜᓝᒬᓑᓊᓗᓐᓎᓍᑦ"), typeof(System.DateTime), false, false, false, false, 17, 8, 0, 0);
		// This Int32 is required and is not flagged as a key or reference, so it holds a plain
		// number.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓞᓋᓎᒻᓎᓌᓊᓕᓌᒻᓎᓚᓞᓒᓛᓎᓍᑦ"), typeof(System.Int32), false, false, false, false, 18, 4, 0, 0);
		// The three trailing text fields are nullable, with maximum lengths of 1000, 200 and 1000.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 19, 1000, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓘᓜᓝᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 20, 200, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓙᓊᓗᓜᓒᓘᓗᓏᓒᓎᓕᓍᑦ"), typeof(System.String), false, false, false, true, 21, 1000, 0, 0);
	}

	/// <summary>
	/// Thirteen fields. Two required references at indexes 3 and 4 use the key literals of
	/// InitEntityInfos6 and InitEntityInfos11, and indexes 5 through 12 are eight required Double
	/// values.
	/// </summary>
	private void InitEntityInfos7()
	{
		string entityName = StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 3, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 4, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓗᓒᓝᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 5, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓗᓒᓝᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 6, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓗᓒᓝᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 7, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓒᓗᓎᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 8, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓒᓗᓎᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 9, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓒᓗᓎᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 10, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒺᓞᓊᓗᓝᓒᓝᓢᑦ"), typeof(System.Double), false, false, false, false, 11, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓒᓗᓎᒶᓊᓛᓐᓒᓗᑦ"), typeof(System.Double), false, false, false, false, 12, 8, 0, 0);
	}

	/// <summary>
	/// Three fields: the key, the shared Boolean and one required 50-character text.
	/// InitEntityInfos10 registers the same shape.
	/// </summary>
	private void InitEntityInfos8()
	{
		string entityName = StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓝᓊᓝᓎᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓝᓊᓝᓎᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, false, 2, 50, 0, 0);
	}

	/// <summary>
	/// Thirty-two fields, indexes 0 through 31, the most of any entity here. Indexes 6 to 15 and 16
	/// to 25 follow the same pattern, and indexes 26 to 31 are six required Boolean flags.
	/// </summary>
	private void InitEntityInfos9()
	{
		string entityName = StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		// These are required references whose literals match the keys of InitEntityInfos6 and
		// InitEntityInfos10.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 2, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒽᓢᓙᓎᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 3, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓌᓝᓒᓘᓗᒭᓊᓝᓎᑦ"), typeof(System.DateTime), false, false, false, false, 4, 8, 0, 0);
		// At 2000 this is the largest text size in the class, and the field is required.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓌᓝᓒᓘᓗᒭᓎᓝᓊᓒᓕᓜᑦ"), typeof(System.String), false, false, false, false, 5, 2000, 0, 0);
		// The first group runs: text of 50, four Double values, a DateTime, text of 50, then three
		// Double values, all required.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᒼᓝᓊᓐᓎᑦ"), typeof(System.String), false, false, false, false, 6, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 7, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 8, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᒶᓊᓛᓐᓒᓗᑦ"), typeof(System.Double), false, false, false, false, 9, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 10, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᒭᓎᓊᓕᒭᓊᓝᓎᑦ"), typeof(System.DateTime), false, false, false, false, 11, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ"), typeof(System.String), false, false, false, false, 12, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᓀᓎᓒᓐᓑᓝᓎᓍᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 13, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᓀᓎᓒᓐᓑᓝᓎᓍᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 14, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒫᓎᓏᓘᓛᓎᓀᓎᓒᓐᓑᓝᓎᓍᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 15, 8, 0, 0);
		// The second group repeats the first group's types exactly, ten indexes further on. For
		// example, the DateTime at index 11 corresponds to the one at index 21, and the Double at
		// index 7 to the one at index 17.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᒼᓝᓊᓐᓎᑦ"), typeof(System.String), false, false, false, false, 16, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 17, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 18, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᒶᓊᓛᓐᓒᓗᑦ"), typeof(System.Double), false, false, false, false, 19, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 20, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᒭᓎᓊᓕᒭᓊᓝᓎᑦ"), typeof(System.DateTime), false, false, false, false, 21, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ"), typeof(System.String), false, false, false, false, 22, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᓀᓎᓒᓐᓑᓝᓎᓍᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 23, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᓀᓎᓒᓐᓑᓝᓎᓍᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 24, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓏᓝᓎᓛᓀᓎᓒᓐᓑᓝᓎᓍᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 25, 8, 0, 0);
		// Six Boolean fields, each of size 4 like every Boolean in this class and each required,
		// in three pairs whose literals differ only in their ending.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒲᓜᒼᓊᓕᓎᒿᓊᓕᓞᓎᒲᓗᓌᓛᓎᓊᓜᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 26, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒲᓜᒼᓊᓕᓎᒿᓊᓕᓞᓎᒭᓎᓌᓛᓎᓊᓜᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 27, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒲᓜᒶᓊᓛᓐᓒᓗᒲᓗᓌᓛᓎᓊᓜᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 28, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒲᓜᒶᓊᓛᓐᓒᓗᒭᓎᓌᓛᓎᓊᓜᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 29, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒲᓜᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᒲᓗᓌᓛᓎᓊᓜᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 30, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒲᓜᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᒭᓎᓌᓛᓎᓊᓜᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 31, 4, 0, 0);
	}

	/// <summary>
	/// Three fields with the same shape as InitEntityInfos8: the key, the shared Boolean and a
	/// required 50-character text.
	/// </summary>
	private void InitEntityInfos10()
	{
		string entityName = StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒽᓢᓙᓎᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒵᓘᓐᒪᓌᓝᓒᓘᓗᒽᓢᓙᓎᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, false, 2, 50, 0, 0);
	}

	/// <summary>
	/// Nine fields. The entity's key literal is also what the references in InitEntityInfos5,
	/// InitEntityInfos7 and InitEntityInfos14 are passed.
	/// </summary>
	private void InitEntityInfos11()
	{
		string entityName = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, false, 3, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒬᓘᓍᓎᑦ"), typeof(System.String), false, false, false, true, 4, 50, 0, 0);
		// These two Double fields are the only nullable Double values in the class, so records of
		// this entity may leave them empty while every other Double must be set.
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓗᓒᓝᒬᓘᓜᓝᑦ"), typeof(System.Double), false, false, false, true, 5, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒾᓗᓒᓝᒹᓛᓒᓌᓎᑦ"), typeof(System.Double), false, false, false, true, 6, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 7, 1000, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓙᓊᓗᓜᓒᓘᓗᒯᓒᓎᓕᓍᑦ"), typeof(System.String), false, false, false, true, 8, 1000, 0, 0);
	}

	/// <summary>
	/// The same five-field shape as InitEntityInfos2, and with the same field literals apart from
	/// the key.
	/// </summary>
	private void InitEntityInfos12()
	{
		string entityName = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, false, 3, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 4, 1000, 0, 0);
	}

	/// <summary>
	/// The same six-field shape as InitEntityInfos3. The required reference at index 3 uses the key
	/// literal of InitEntityInfos12.
	/// </summary>
	private void InitEntityInfos13()
	{
		string entityName = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 3, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, false, 4, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 5, 1000, 0, 0);
	}

	/// <summary>
	/// The same four-field shape as InitEntityInfos4. The two required references use the key
	/// literals of InitEntityInfos13 and InitEntityInfos11.
	/// </summary>
	private void InitEntityInfos14()
	{
		string entityName = StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒹᓛᓘᓍᓞᓌᓝᒶᓊᓙᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒹᓛᓘᓍᓞᓌᓝᒶᓊᓙᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒰᓛᓘᓞᓙᒶᓎᓖᓋᓎᓛᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 2, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒲᒭᑦ"), typeof(System.Int32), false, true, false, false, 3, 4, 0, 0);
	}

	/// <summary>
	/// Six fields. Index 4 is a required Int32 that is not a reference; InitEntityInfos18 registers
	/// the same literal at the same index.
	/// </summary>
	private void InitEntityInfos15()
	{
		string entityName = StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof(System.String), false, false, false, false, 3, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒼᓘᓛᓝᒲᓗᓍᓎᓡᑦ"), typeof(System.Int32), false, false, false, false, 4, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 5, 1000, 0, 0);
	}

	/// <summary>
	/// Six fields, including the smallest text sizes in the class: 10 for the required field at
	/// index 2 and 20 for the nullable one at index 5, with two required Boolean values between
	/// them.
	/// </summary>
	private void InitEntityInfos16()
	{
		string entityName = StringDecoder.DecodeString("ᒼᓢᓜᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒼᓢᓜᓝᓎᓖᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓊᓝᓊᓋᓊᓜᓎᒿᓎᓛᓜᓒᓘᓗᑦ"), typeof(System.String), false, false, false, false, 2, 10, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒲᓜᒯᓒᓛᓜᓝᒸᓙᓎᓗᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 3, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒲᓜᒭᓎᓖᓘᑦ"), typeof(System.Boolean), false, false, false, false, 4, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒯᓒᓕᓎᒹᓊᓜᓜᓠᓘᓛᓍᑦ"), typeof(System.String), false, false, false, true, 5, 20, 0, 0);
	}

	/// <summary>
	/// Five fields with no text: after the key and the shared Boolean come one DateTime and two
	/// Double values, all required.
	/// </summary>
	private void InitEntityInfos17()
	{
		string entityName = StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒽᓊᓛᓐᓎᓝᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒪᓙᓙᓕᓒᓌᓊᓋᓕᓎᒶᓘᓗᓝᓑᑦ"), typeof(System.DateTime), false, false, false, false, 2, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 3, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), typeof(System.Double), false, false, false, false, 4, 8, 0, 0);
	}

	/// <summary>
	/// Seven fields. Index 4 is the same required Int32 literal as in InitEntityInfos15, index 5 is
	/// a required Double, and the last field is a nullable text of up to 1000 characters.
	/// </summary>
	private void InitEntityInfos18()
	{
		string entityName = StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᒮᓗᓝᓒᓝᓢᑦ");
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᒲᒭᑦ"), typeof(System.Int32), true, false, false, false, 0, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"), typeof(System.Boolean), false, false, false, false, 1, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"), typeof(System.String), false, false, false, true, 2, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒭᓒᓜᓙᓕᓊᓢᑦ"), typeof(System.String), false, false, false, false, 3, 50, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒼᓘᓛᓝᒲᓗᓍᓎᓡᑦ"), typeof(System.Int32), false, false, false, false, 4, 4, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ"), typeof(System.Double), false, false, false, false, 5, 8, 0, 0);
		AddElementFieldInfo(entityName, StringDecoder.DecodeString("ᒷᓘᓝᓎᑦ"), typeof(System.String), false, false, false, true, 6, 1000, 0, 0);
	}
}
