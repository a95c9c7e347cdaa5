/*
 * Hand-written protobuf-net routines that turn each ProtoModels type into protocol-buffer fields
 * and back, with one static Write and one static Read overload per type. The compiler picks the
 * overload from the argument's static type. Each Write checks the exact runtime type, then emits
 * fields in ascending field-number order and skips values equal to zero, false or null; nested
 * objects and list items are wrapped by StartSubItem, the nested type's Write and EndSubItem. Each
 * Read loops over field headers until ReadFieldHeader returns 0, creating and registering the
 * target with NoteObject when it first needs it, and skips unknown numbers. Because defaults are
 * never written, reading into an existing object keeps that object's values for every field that
 * is absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoModels;

namespace ProtoBuf {
public sealed partial class ProtoSerializer : TypeModel
{
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Writes up to four fields. A default AchivementDAO, with all counters 0 and name null,
	/// produces zero bytes; Read turns that empty input back into a fresh, registered object.
	/// </summary>
	private static void Write(AchivementDAO a, ProtoWriter b)
	{
		// This is an exact type comparison, not an "is" test. A subclass could carry fields this
		// method cannot write, so it throws instead of silently writing only the base fields.
		if (a.GetType() != typeof(AchivementDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AchivementDAO), a.GetType());
		}
		// Zero counters are omitted. With numStepsCompleted = 5 the output is the tag byte 8,
		// which is (1 << 3) | 0 for Variant, followed by the byte 5.
		if (a.numStepsCompleted != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// A negative count is still written, because only exact zero is skipped; in protobuf
			// Variant form a negative Int32 is sign-extended and takes ten bytes.
			ProtoWriter.WriteInt32(a.numStepsCompleted, b);
		}
		if (a.numStepsReported != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.numStepsReported, b);
		}
		// Only null is treated as unset. An empty string is written as tag 26, which is (3 << 3) |
		// 2, followed by a zero length, so it reads back as an empty string rather than staying
		// unset.
		if (a.name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(a.name, b);
		}
		if (a.numStepsSync != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.numStepsSync, b);
		}
	}

	/// <summary>
	/// Reads into a when one is given, so fields absent from the input keep a's current values;
	/// with a null argument it builds a new object. The loop ends when ReadFieldHeader returns 0,
	/// which happens at the end of the enclosing sub-item or stream.
	/// </summary>
	private static AchivementDAO Read(AchivementDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
				// NoteObject registers a newly created instance with the reader before any field
				// value is stored into it. The same null check is repeated in every case, so
				// creation happens no matter which field arrives first.
				if (a == null) ProtoReader.NoteObject(a = new AchivementDAO(), b);
				a.numStepsCompleted = b.ReadInt32();
				continue;
			case 2:
				if (a == null) ProtoReader.NoteObject(a = new AchivementDAO(), b);
				a.numStepsReported = b.ReadInt32();
				continue;
			case 3:
				if (a == null) ProtoReader.NoteObject(a = new AchivementDAO(), b);
				// If ReadString gives null, the name already on the object stays in place instead
				// of being cleared.
				string name = b.ReadString();
				if (name != null)
				{
					a.name = name;
				}
				continue;
			case 4:
				if (a == null) ProtoReader.NoteObject(a = new AchivementDAO(), b);
				a.numStepsSync = b.ReadInt32();
				continue;
			}
			// Unknown field numbers fall through the switch. SkipField consumes their payload
			// according to the wire type, so the next header is read from the correct position.
			if (a == null) ProtoReader.NoteObject(a = new AchivementDAO(), b);
			b.SkipField();
		}
		// a is still null here only when the message had no fields at all. The caller then gets an
		// empty registered object, so this reader never returns null.
		if (a == null) ProtoReader.NoteObject(a = new AchivementDAO(), b);
		return a;
	}

	/// <summary>
	/// A null list writes nothing, and an empty list also writes nothing, so the reader cannot tell
	/// the two apart.
	/// </summary>
	private static void Write(AchivementsDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(AchivementsDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AchivementsDAO), a.GetType());
		}
		if (a.achivements == null)
		{
			return;
		}
		// Each element gets its own field-1 header instead of one packed block. This is the
		// repeated-message layout that the matching Read consumes.
		foreach (AchivementDAO item in a.achivements)
		{
			// WireType.String means length-delimited here: the item's bytes are preceded by their
			// byte count.
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			// StartSubItem and EndSubItem must pair up around the nested Write. The token lets
			// EndSubItem fill in the length once the item's size is known, so the order of these
			// three calls cannot change.
			SubItemToken token = ProtoWriter.StartSubItem(item, b);
			Write(item, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Field numbers other than 1 are skipped. Field 1 is a run of AchivementDAO sub-messages that
	/// are appended to the achivements list.
	/// </summary>
	private static AchivementsDAO Read(AchivementsDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber != 1)
			{
				if (a == null) ProtoReader.NoteObject(a = new AchivementsDAO(), b);
				b.SkipField();
				continue;
			}
			if (a == null) ProtoReader.NoteObject(a = new AchivementsDAO(), b);
			// original remembers the list a held, so the field is assigned only when a new list had
			// to be created.
			List<AchivementDAO> list = a.achivements;
			List<AchivementDAO> original = list;
			if (list == null)
			{
				list = new List<AchivementDAO>();
			}
			// The number is saved so the inner loop consumes only consecutive headers with that
			// number. TryReadFieldHeader leaves any other header unread, and the outer
			// ReadFieldHeader then picks it up.
			int fieldNumber = b.FieldNumber;
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(b);
				// Passing null gives each item its own new object instead of merging it into an
				// earlier one.
				AchivementDAO item = Read((AchivementDAO)null, b);
				ProtoReader.EndSubItem(token, b);
				// Items are appended to whatever list is already present. Reading two items into
				// an object that already holds three achievements leaves five.
				list.Add(item);
			}
			while (b.TryReadFieldHeader(fieldNumber));
			if (list != original)
			{
				a.achivements = list;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new AchivementsDAO(), b);
		return a;
	}

	/// <summary>
	/// On the wire AppLink is 0 and PublisherLink is 1. Any other enum value throws instead of
	/// being written as a raw number.
	/// </summary>
	private static void Write(ActionLinkType a, ProtoWriter b)
	{
		// The header is written first, then the mapped value. For PublisherLink the bytes are the
		// tag 8 followed by 1.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case ActionLinkType.AppLink:
			ProtoWriter.WriteInt32(0, b);
			break;
		case ActionLinkType.PublisherLink:
			ProtoWriter.WriteInt32(1, b);
			break;
		default:
			ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// Reads a bare Int32 at the current position, so the caller must already have consumed a field
	/// header. The a argument is not consulted; the result depends only on the wire value.
	/// </summary>
	private static ActionLinkType Read(ActionLinkType a, ProtoReader b)
	{
		// This gives result a definite value on every path through the switch, including the
		// default branch.
		ActionLinkType result = default(ActionLinkType);
		int value = b.ReadInt32();
		switch (value)
		{
		case 0:
			result = ActionLinkType.AppLink;
			break;
		case 1:
			result = ActionLinkType.PublisherLink;
			break;
		default:
			// A wire value other than 0 or 1, such as 2, raises an enum exception instead of
			// producing an enum value with no name.
			b.ThrowEnumException(typeof(ActionLinkType), value);
			break;
		}
		return result;
	}

	/// <summary>
	/// startTime is a long written as a Variant. Values up to 127 take one byte, and each further 7
	/// bits add a byte, so a value such as 1,700,000,000 takes five bytes after the tag.
	/// </summary>
	private static void Write(ActiveTraining a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ActiveTraining))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ActiveTraining), a.GetType());
		}
		if (a.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.id, b);
		}
		if (a.startTime != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.startTime, b);
		}
	}

	/// <summary>
	/// Field 2 is read with ReadInt64 to match the WriteInt64 on the writing side. Reading it as
	/// Int32 would not hold values outside the int range.
	/// </summary>
	private static ActiveTraining Read(ActiveTraining a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
				if (a == null) ProtoReader.NoteObject(a = new ActiveTraining(), b);
				a.id = b.ReadInt32();
				continue;
			case 2:
				if (a == null) ProtoReader.NoteObject(a = new ActiveTraining(), b);
				a.startTime = b.ReadInt64();
				continue;
			}
			if (a == null) ProtoReader.NoteObject(a = new ActiveTraining(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new ActiveTraining(), b);
		return a;
	}

	/// <summary>
	/// Writes nine fields. Strings are length-delimited, linkType is mapped to 0 or 1 without its
	/// own nested header, weight and minWeight are Fixed32 floats, and the remaining counters are
	/// Int32 Variants.
	/// </summary>
	private static void Write(AdConfigModel a, ProtoWriter b)
	{
		if (a.GetType() != typeof(AdConfigModel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AdConfigModel), a.GetType());
		}
		if (a.actionLink != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(a.actionLink, b);
		}
		// AppLink is the wire default 0 and is never written. A missing field 2 therefore
		// reads back as the object's current linkType.
		if (a.linkType != ActionLinkType.AppLink)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ActionLinkType value = a.linkType;
			switch (value)
			{
			case ActionLinkType.AppLink:
				ProtoWriter.WriteInt32(0, b);
				break;
			case ActionLinkType.PublisherLink:
				ProtoWriter.WriteInt32(1, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, value);
				break;
			}
		}
		if (a.iconImage != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(a.iconImage, b);
		}
		if (a.badgeImage != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(a.badgeImage, b);
		}
		// Floats are written as Fixed32: four value bytes after the tag. The != 0f test skips both
		// 0 and -0 because they compare equal; NaN compares unequal to 0 and is therefore written.
		if (a.weight != 0f)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(a.weight, b);
		}
		if (a.minWeight != 0f)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(a.minWeight, b);
		}
		if (a.impressionsToMinWeight != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.impressionsToMinWeight, b);
		}
		if (a.clicksToMinWeight != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.clicksToMinWeight, b);
		}
		if (a.groupIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.groupIndex, b);
		}
	}

	/// <summary>
	/// The reader starts with a local linkType and assigns it in case 2 from the wire value before
	/// storing it on a. An absent field 2 leaves a.linkType untouched.
	/// </summary>
	private static AdConfigModel Read(AdConfigModel a, ProtoReader b)
	{
		ActionLinkType linkType = default(ActionLinkType);
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				string actionLink = b.ReadString();
				if (actionLink != null)
				{
					a.actionLink = actionLink;
				}
				continue;
			case 2:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				// The integer is mapped back through the same 0/1 table that Write uses; any other
				// value throws.
				int linkTypeValue = b.ReadInt32();
				switch (linkTypeValue)
				{
				case 0:
					linkType = ActionLinkType.AppLink;
					break;
				case 1:
					linkType = ActionLinkType.PublisherLink;
					break;
				default:
					b.ThrowEnumException(typeof(ActionLinkType), linkTypeValue);
					break;
				}
				a.linkType = linkType;
				continue;
			case 3:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				string iconImage = b.ReadString();
				if (iconImage != null)
				{
					a.iconImage = iconImage;
				}
				continue;
			case 4:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				string badgeImage = b.ReadString();
				if (badgeImage != null)
				{
					a.badgeImage = badgeImage;
				}
				continue;
			case 5:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				// ReadSingle expects the Fixed32 wire type that Write uses for fields 5 and 6.
				a.weight = b.ReadSingle();
				continue;
			case 6:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				a.minWeight = b.ReadSingle();
				continue;
			case 7:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				a.impressionsToMinWeight = b.ReadInt32();
				continue;
			case 8:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				a.clicksToMinWeight = b.ReadInt32();
				continue;
			case 9:
				if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
				a.groupIndex = b.ReadInt32();
				continue;
			}
			if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new AdConfigModel(), b);
		return a;
	}

	/// <summary>
	/// Writes four fields in field-number order. adLink is the only string, and the three counters
	/// are Int32 Variants that are omitted when they are 0.
	/// </summary>
	private static void Write(AdLogModel a, ProtoWriter b)
	{
		if (a.GetType() != typeof(AdLogModel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AdLogModel), a.GetType());
		}
		if (a.adLink != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(a.adLink, b);
		}
		if (a.timesShown != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.timesShown, b);
		}
		if (a.timesClicked != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.timesClicked, b);
		}
		if (a.gamesPlayedWhenLastClick != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.gamesPlayedWhenLastClick, b);
		}
	}

	/// <summary>
	/// Follows the same per-case creation pattern as the AchivementDAO reader: any header, known or
	/// skipped, creates a before anything is stored into it.
	/// </summary>
	private static AdLogModel Read(AdLogModel a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
				if (a == null) ProtoReader.NoteObject(a = new AdLogModel(), b);
				string adLink = b.ReadString();
				if (adLink != null)
				{
					a.adLink = adLink;
				}
				continue;
			case 2:
				if (a == null) ProtoReader.NoteObject(a = new AdLogModel(), b);
				a.timesShown = b.ReadInt32();
				continue;
			case 3:
				if (a == null) ProtoReader.NoteObject(a = new AdLogModel(), b);
				a.timesClicked = b.ReadInt32();
				continue;
			case 4:
				if (a == null) ProtoReader.NoteObject(a = new AdLogModel(), b);
				a.gamesPlayedWhenLastClick = b.ReadInt32();
				continue;
			}
			if (a == null) ProtoReader.NoteObject(a = new AdLogModel(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new AdLogModel(), b);
		return a;
	}

	/// <summary>
	/// Has the same shape as the AchivementsDAO writer: one repeated field 1 of CareerGroupDAO
	/// sub-messages, and nothing is written for a null or empty list.
	/// </summary>
	private static void Write(CareerDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CareerDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CareerDAO), a.GetType());
		}
		if (a.groups == null)
		{
			return;
		}
		foreach (CareerGroupDAO item in a.groups)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(item, b);
			Write(item, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Mirrors the AchivementsDAO reader, including assigning groups only when a new list had to be
	/// created.
	/// </summary>
	private static CareerDAO Read(CareerDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber != 1)
			{
				if (a == null) ProtoReader.NoteObject(a = new CareerDAO(), b);
				b.SkipField();
				continue;
			}
			if (a == null) ProtoReader.NoteObject(a = new CareerDAO(), b);
			List<CareerGroupDAO> list = a.groups;
			List<CareerGroupDAO> original = list;
			if (list == null)
			{
				list = new List<CareerGroupDAO>();
			}
			int fieldNumber = b.FieldNumber;
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(b);
				CareerGroupDAO item = Read((CareerGroupDAO)null, b);
				ProtoReader.EndSubItem(token, b);
				list.Add(item);
			}
			while (b.TryReadFieldHeader(fieldNumber));
			if (list != original)
			{
				a.groups = list;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new CareerDAO(), b);
		return a;
	}

	/// <summary>
	/// Writes eleven fields: four int counters, two long durations, three repeated sub-message
	/// lists and a bool. Fields 7, 8 and 11 write one header per element.
	/// </summary>
	private static void Write(CareerGroupDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CareerGroupDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CareerGroupDAO), a.GetType());
		}
		if (a.playedGames != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.playedGames, b);
		}
		if (a.wonGames != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.wonGames, b);
		}
		if (a.bestWonGames != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.bestWonGames, b);
		}
		if (a.timesWon != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.timesWon, b);
		}
		if (a.startWaitTime != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.startWaitTime, b);
		}
		if (a.waitDuration != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.waitDuration, b);
		}
		if (a.scores != null)
		{
			// scores and bestScores hold the same element type. Only their field numbers, 7 and 8,
			// tell the reader which list an item belongs to.
			foreach (GameScoreDAO item in a.scores)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.bestScores != null)
		{
			foreach (GameScoreDAO item in a.bestScores)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.id != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.id, b);
		}
		// false is the default and is omitted. true is written as the value 1 after tag 80, which
		// is (10 << 3) | 0.
		if (a.isActive)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.isActive, b);
		}
		// The early return skips nothing only because stages is the last field. Any field written
		// after this point would be lost whenever stages is null.
		if (a.stages == null)
		{
			return;
		}
		foreach (CareerGroupStageDAO item in a.stages)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(item, b);
			Write(item, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Unlike the first readers, this one creates a once at the top of each loop pass, before the
	/// switch, so every case can assume a is non-null. The outcome matches the per-case pattern,
	/// because creation still happens on the first header.
	/// </summary>
	private static CareerGroupDAO Read(CareerGroupDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CareerGroupDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				a.playedGames = b.ReadInt32();
				break;
			case 2:
				a.wonGames = b.ReadInt32();
				break;
			case 3:
				a.bestWonGames = b.ReadInt32();
				break;
			case 4:
				a.timesWon = b.ReadInt32();
				break;
			case 5:
				a.startWaitTime = b.ReadInt64();
				break;
			case 6:
				a.waitDuration = b.ReadInt64();
				break;
			case 7:
				// The list is created only if missing, and items are then appended. Runs of field
				// 7 separated by other fields all end up in the same list.
				if (a.scores == null) a.scores = new List<GameScoreDAO>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.scores.Add(Read((GameScoreDAO)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(7));
				break;
			case 8:
				if (a.bestScores == null) a.bestScores = new List<GameScoreDAO>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.bestScores.Add(Read((GameScoreDAO)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(8));
				break;
			case 9:
				a.id = b.ReadInt32();
				break;
			case 10:
				a.isActive = b.ReadBoolean();
				break;
			case 11:
				if (a.stages == null) a.stages = new List<CareerGroupStageDAO>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each stage is read into a new object, because null is passed, and it is
					// appended in wire order.
					a.stages.Add(Read((CareerGroupStageDAO)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(11));
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new CareerGroupDAO(), b);
		return a;
	}

	/// <summary>
	/// Writes two Int32 counters. A stage with both counters at zero becomes an empty message, but
	/// inside CareerGroupDAO's list it still costs two bytes, tag 90 ((11 &lt;&lt; 3) | 2) and a
	/// zero length, so the number of stages survives a round trip.
	/// </summary>
	private static void Write(CareerGroupStageDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CareerGroupStageDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CareerGroupStageDAO), a.GetType());
		}
		if (a.timesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.timesPlayed, b);
		}
		if (a.stars != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.stars, b);
		}
	}

	/// <summary>
	/// Both fields are plain Int32 values; anything else is skipped, and an empty message yields a
	/// default stage.
	/// </summary>
	private static CareerGroupStageDAO Read(CareerGroupStageDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CareerGroupStageDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				a.timesPlayed = b.ReadInt32();
				break;
			case 2:
				a.stars = b.ReadInt32();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new CareerGroupStageDAO(), b);
		return a;
	}

	/// <summary>
	/// Unlike CareerDAO, the repeated field 1 comes first here and flag and name follow. For that
	/// reason this writer wraps the list in an if instead of returning early.
	/// </summary>
	private static void Write(CarrerDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CarrerDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CarrerDAO), a.GetType());
		}
		if (a.stages != null)
		{
			foreach (CarrerStageDAO item in a.stages)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.flag != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.flag, b);
		}
		if (a.name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(a.name, b);
		}
	}

	/// <summary>
	/// The name, like the other strings, is only overwritten when ReadString gives a non-null
	/// value.
	/// </summary>
	private static CarrerDAO Read(CarrerDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CarrerDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				if (a.stages == null) a.stages = new List<CarrerStageDAO>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Stages arrive as sub-messages and are appended to stages, which is created
					// on first use.
					a.stages.Add(Read((CarrerStageDAO)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(1));
				break;
			case 2:
				a.flag = b.ReadInt32();
				break;
			case 3:
				string name = b.ReadString();
				if (name != null) a.name = name;
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new CarrerDAO(), b);
		return a;
	}

	/// <summary>
	/// Writes one string and three Int32 values, each omitted at its default.
	/// </summary>
	private static void Write(CarrerStageDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CarrerStageDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CarrerStageDAO), a.GetType());
		}
		if (a.name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(a.name, b);
		}
		if (a.stars != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.stars, b);
		}
		if (a.bestScore != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.bestScore, b);
		}
		if (a.timesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.timesPlayed, b);
		}
	}

	private static CarrerStageDAO Read(CarrerStageDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CarrerStageDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				string name = b.ReadString();
				if (name != null) a.name = name;
				break;
			case 2:
				a.stars = b.ReadInt32();
				break;
			case 3:
				a.bestScore = b.ReadInt32();
				break;
			case 4:
				a.timesPlayed = b.ReadInt32();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new CarrerStageDAO(), b);
		return a;
	}

	/// <summary>
	/// type is written as an Int32 Variant. A negative value is still written, sign-extended to ten
	/// bytes, because only zero is skipped.
	/// </summary>
	private static void Write(CharacterLookProperty a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CharacterLookProperty))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CharacterLookProperty), a.GetType());
		}
		if (a.type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.type, b);
		}
		if (a.activeIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.activeIndex, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 map directly to type and activeIndex; all other fields are skipped.
	/// </summary>
	private static CharacterLookProperty Read(CharacterLookProperty a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CharacterLookProperty(), b);
			switch (b.FieldNumber)
			{
			case 1:
				a.type = b.ReadInt32();
				break;
			case 2:
				a.activeIndex = b.ReadInt32();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new CharacterLookProperty(), b);
		return a;
	}

	/// <summary>
	/// Only the type is checked; no fields are written, so any instance encodes as zero bytes.
	/// </summary>
	private static void Write(CloudSyncData a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CloudSyncData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CloudSyncData), a.GetType());
		}
	}

	/// <summary>
	/// Every field is skipped, so the result is either the unchanged a or a new, empty, registered
	/// instance.
	/// </summary>
	private static CloudSyncData Read(CloudSyncData a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CloudSyncData(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new CloudSyncData(), b);
		return a;
	}

	/// <summary>
	/// As with CloudSyncData, nothing but the type check runs, so the nested file type encodes as
	/// zero bytes.
	/// </summary>
	private static void Write(CloudSyncData.CloudSyncFile a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CloudSyncData.CloudSyncFile))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CloudSyncData.CloudSyncFile), a.GetType());
		}
	}

	private static CloudSyncData.CloudSyncFile Read(CloudSyncData.CloudSyncFile a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CloudSyncData.CloudSyncFile(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new CloudSyncData.CloudSyncFile(), b);
		return a;
	}

	/// <summary>
	/// Writes one repeated field of CloudSyncFileInfo sub-messages, with one header per entry.
	/// </summary>
	private static void Write(CloudSyncInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CloudSyncInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CloudSyncInfo), a.GetType());
		}
		if (a.files != null)
		{
			foreach (CloudSyncInfo.CloudSyncFileInfo item in a.files)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}

	/// <summary>
	/// Collects every field-1 sub-message into files, creating the list only when it is missing.
	/// </summary>
	private static CloudSyncInfo Read(CloudSyncInfo a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CloudSyncInfo(), b);
			switch (b.FieldNumber)
			{
			case 1:
				if (a.files == null) a.files = new List<CloudSyncInfo.CloudSyncFileInfo>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.files.Add(Read((CloudSyncInfo.CloudSyncFileInfo)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(1));
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new CloudSyncInfo(), b);
		return a;
	}

	/// <summary>
	/// Writes two strings, two nested messages and a bool. The nested states go through the Write
	/// overload picked by their declared type, and a null state skips the whole field, header
	/// included.
	/// </summary>
	private static void Write(CloudSyncInfo.CloudSyncFileInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CloudSyncInfo.CloudSyncFileInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CloudSyncInfo.CloudSyncFileInfo), a.GetType());
		}
		if (a.filename != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(a.filename, b);
		}
		if (a.previousServerState != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			// Fields 2 and 3 use separate tokens because each sub-item's length has to be filled
			// in on its own.
			SubItemToken token2 = ProtoWriter.StartSubItem(a.previousServerState, b);
			Write(a.previousServerState, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		if (a.serverState != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(a.serverState, b);
			Write(a.serverState, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		if (a.localGuid != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(a.localGuid, b);
		}
		if (a.isInConflict)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.isInConflict, b);
		}
	}

	private static CloudSyncInfo.CloudSyncFileInfo Read(CloudSyncInfo.CloudSyncFileInfo a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CloudSyncInfo.CloudSyncFileInfo(), b);
			switch (b.FieldNumber)
			{
			case 1:
				string filename = b.ReadString();
				if (filename != null) a.filename = filename;
				break;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				// The current previousServerState is passed into Read, so an existing object is
				// updated in place and its fields that are absent on the wire keep their values.
				// Read creates a new object only when the field was null.
				a.previousServerState = Read(a.previousServerState, b);
				ProtoReader.EndSubItem(token2, b);
				break;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				// serverState follows the same merge rule as previousServerState.
				a.serverState = Read(a.serverState, b);
				ProtoReader.EndSubItem(token3, b);
				break;
			case 4:
				string localGuid = b.ReadString();
				if (localGuid != null) a.localGuid = localGuid;
				break;
			case 5:
				// A false value is never written, so an absent field 5 leaves isInConflict as it
				// was on the object.
				a.isInConflict = b.ReadBoolean();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new CloudSyncInfo.CloudSyncFileInfo(), b);
		return a;
	}

	/// <summary>
	/// No fields are written; this pair behaves like the CloudSyncData pair.
	/// </summary>
	private static void Write(CompetitionMessage a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CompetitionMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CompetitionMessage), a.GetType());
		}
	}

	/// <summary>
	/// Skips every field, so the result carries no data from the input.
	/// </summary>
	private static CompetitionMessage Read(CompetitionMessage a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new CompetitionMessage(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new CompetitionMessage(), b);
		return a;
	}

	/// <summary>
	/// Writes four Int32 values. A score of 0 points and 0 games on both sides writes nothing, and
	/// inside a CareerGroupDAO list it becomes a zero-length item.
	/// </summary>
	private static void Write(GameScoreDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GameScoreDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameScoreDAO), a.GetType());
		}
		if (a.player1Pts != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.player1Pts, b);
		}
		if (a.player1Games != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.player1Games, b);
		}
		if (a.player2Pts != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.player2Pts, b);
		}
		if (a.player2Games != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.player2Games, b);
		}
	}

	/// <summary>
	/// Each of the four fields is a plain Int32; unknown fields are skipped.
	/// </summary>
	private static GameScoreDAO Read(GameScoreDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new GameScoreDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				a.player1Pts = b.ReadInt32();
				break;
			case 2:
				a.player1Games = b.ReadInt32();
				break;
			case 3:
				a.player2Pts = b.ReadInt32();
				break;
			case 4:
				a.player2Games = b.ReadInt32();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new GameScoreDAO(), b);
		return a;
	}

	/// <summary>
	/// Combines a repeated AdLogModel list with an Int64 field 2 and an Int32 field 3. The reader
	/// has to use ReadInt64 and ReadInt32 for them respectively.
	/// </summary>
	private static void Write(InAppAdsLogModel a, ProtoWriter b)
	{
		if (a.GetType() != typeof(InAppAdsLogModel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(InAppAdsLogModel), a.GetType());
		}
		if (a.adLog != null)
		{
			foreach (AdLogModel item in a.adLog)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.lastSuccessfullsuccessPollUnixTimestamp != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.lastSuccessfullsuccessPollUnixTimestamp, b);
		}
		if (a.lastInterstitialClick != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.lastInterstitialClick, b);
		}
	}

	private static InAppAdsLogModel Read(InAppAdsLogModel a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new InAppAdsLogModel(), b);
			switch (b.FieldNumber)
			{
			case 1:
				if (a.adLog == null) a.adLog = new List<AdLogModel>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each log entry is read into a new AdLogModel and appended, so entries
					// already in adLog are kept in front of the new ones.
					a.adLog.Add(Read((AdLogModel)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(1));
				break;
			case 2:
				a.lastSuccessfullsuccessPollUnixTimestamp = b.ReadInt64();
				break;
			case 3:
				a.lastInterstitialClick = b.ReadInt32();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new InAppAdsLogModel(), b);
		return a;
	}

	/// <summary>
	/// Writes two repeated lists, fields 1 and 6, with four scalar fields between them. The wire
	/// order follows this method, but Read accepts fields in any order.
	/// </summary>
	private static void Write(InAppAdsModel a, ProtoWriter b)
	{
		if (a.GetType() != typeof(InAppAdsModel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(InAppAdsModel), a.GetType());
		}
		if (a.adConfig != null)
		{
			foreach (AdConfigModel item in a.adConfig)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.secondsTillPoll != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.secondsTillPoll, b);
		}
		if (a.serverURL != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(a.serverURL, b);
		}
		if (a.campaignName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(a.campaignName, b);
		}
		if (a.columnsTip != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.columnsTip, b);
		}
		if (a.adMessageConfig != null)
		{
			foreach (MessageAdConfigModel item in a.adMessageConfig)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}

	/// <summary>
	/// Both list fields read every item into a new object and append it, so reading twice into the
	/// same model doubles the lists.
	/// </summary>
	private static InAppAdsModel Read(InAppAdsModel a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new InAppAdsModel(), b);
			switch (b.FieldNumber)
			{
			case 1:
				if (a.adConfig == null) a.adConfig = new List<AdConfigModel>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.adConfig.Add(Read((AdConfigModel)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(1));
				break;
			case 2:
				a.secondsTillPoll = b.ReadInt64();
				break;
			case 3:
				string serverURL = b.ReadString();
				if (serverURL != null) a.serverURL = serverURL;
				break;
			case 4:
				string campaignName = b.ReadString();
				if (campaignName != null) a.campaignName = campaignName;
				break;
			case 5:
				a.columnsTip = b.ReadInt32();
				break;
			case 6:
				if (a.adMessageConfig == null) a.adMessageConfig = new List<MessageAdConfigModel>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.adMessageConfig.Add(Read((MessageAdConfigModel)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(6));
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new InAppAdsModel(), b);
		return a;
	}

	/// <summary>
	/// Writes an Int32 coins value and a bool, each omitted at its default of 0 or false.
	/// </summary>
	private static void Write(InAppPurchaseDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(InAppPurchaseDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(InAppPurchaseDAO), a.GetType());
		}
		if (a.coins != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.coins, b);
		}
		if (a.purchasedSomething)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.purchasedSomething, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 map directly to coins and purchasedSomething; anything else is skipped.
	/// </summary>
	private static InAppPurchaseDAO Read(InAppPurchaseDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new InAppPurchaseDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				a.coins = b.ReadInt32();
				break;
			case 2:
				a.purchasedSomething = b.ReadBoolean();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new InAppPurchaseDAO(), b);
		return a;
	}

	/// <summary>
	/// Lead, Leaderboard, Prize and Ranking exchange no fields. Each Write only checks the exact
	/// type.
	/// </summary>
	private static void Write(Lead a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Lead))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Lead), a.GetType());
		}
	}

	/// <summary>
	/// Skips every field and returns either a or a new registered instance.
	/// </summary>
	private static Lead Read(Lead a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new Lead(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new Lead(), b);
		return a;
	}

	/// <summary>
	/// Performs the same type-only check for the nested Leaderboard type.
	/// </summary>
	private static void Write(Lead.Leaderboard a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Lead.Leaderboard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Lead.Leaderboard), a.GetType());
		}
	}

	private static Lead.Leaderboard Read(Lead.Leaderboard a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new Lead.Leaderboard(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new Lead.Leaderboard(), b);
		return a;
	}

	/// <summary>
	/// Performs the same type-only check for Prize.
	/// </summary>
	private static void Write(Lead.Leaderboard.Prize a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Lead.Leaderboard.Prize))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Lead.Leaderboard.Prize), a.GetType());
		}
	}

	private static Lead.Leaderboard.Prize Read(Lead.Leaderboard.Prize a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new Lead.Leaderboard.Prize(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new Lead.Leaderboard.Prize(), b);
		return a;
	}

	/// <summary>
	/// Performs the same type-only check for Ranking.
	/// </summary>
	private static void Write(Lead.Leaderboard.Ranking a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Lead.Leaderboard.Ranking))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Lead.Leaderboard.Ranking), a.GetType());
		}
	}

	private static Lead.Leaderboard.Ranking Read(Lead.Leaderboard.Ranking a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new Lead.Leaderboard.Ranking(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new Lead.Leaderboard.Ranking(), b);
		return a;
	}

	/// <summary>
	/// Participants come first as field 1, followed by an Int32 field 2, two longs in fields 3 and
	/// 4, and an Int32 field 5.
	/// </summary>
	private static void Write(LeagueDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(LeagueDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LeagueDAO), a.GetType());
		}
		if (a.participants != null)
		{
			foreach (LeagueMemberDAO item in a.participants)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.machesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.machesPlayed, b);
		}
		if (a.nextMatchActiveTime != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.nextMatchActiveTime, b);
		}
		if (a.creationTime != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.creationTime, b);
		}
		if (a.leagueLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.leagueLevel, b);
		}
	}

	/// <summary>
	/// nextMatchActiveTime and creationTime are read with ReadInt64 to match their Int64 Variants;
	/// the participants list is appended to in wire order.
	/// </summary>
	private static LeagueDAO Read(LeagueDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new LeagueDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				if (a.participants == null) a.participants = new List<LeagueMemberDAO>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.participants.Add(Read((LeagueMemberDAO)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(1));
				break;
			case 2:
				a.machesPlayed = b.ReadInt32();
				break;
			case 3:
				a.nextMatchActiveTime = b.ReadInt64();
				break;
			case 4:
				a.creationTime = b.ReadInt64();
				break;
			case 5:
				a.leagueLevel = b.ReadInt32();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new LeagueDAO(), b);
		return a;
	}

	/// <summary>
	/// Writes seven fields. isHuman is written only when true, so reading into an existing member
	/// whose isHuman is true leaves it true when field 2 is absent.
	/// </summary>
	private static void Write(LeagueMemberDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(LeagueMemberDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LeagueMemberDAO), a.GetType());
		}
		if (a.name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(a.name, b);
		}
		if (a.isHuman)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.isHuman, b);
		}
		if (a.flag != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.flag, b);
		}
		if (a.wins != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.wins, b);
		}
		if (a.points != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.points, b);
		}
		if (a.difficulty != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.difficulty, b);
		}
		if (a.prevRank != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.prevRank, b);
		}
	}

	/// <summary>
	/// Strings overwrite only when non-null, and every other field is a direct assignment.
	/// </summary>
	private static LeagueMemberDAO Read(LeagueMemberDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new LeagueMemberDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				string name = b.ReadString();
				if (name != null) a.name = name;
				break;
			case 2:
				a.isHuman = b.ReadBoolean();
				break;
			case 3:
				a.flag = b.ReadInt32();
				break;
			case 4:
				a.wins = b.ReadInt32();
				break;
			case 5:
				a.points = b.ReadInt32();
				break;
			case 6:
				a.difficulty = b.ReadInt32();
				break;
			case 7:
				a.prevRank = b.ReadInt32();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new LeagueMemberDAO(), b);
		return a;
	}

	private static void Write(MessageAdConfigModel a, ProtoWriter b)
	{
		if (a.GetType() != typeof(MessageAdConfigModel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MessageAdConfigModel), a.GetType());
		}
		if (a.actionLink != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(a.actionLink, b);
		}
		// The switch lists only PublisherLink because this check already excludes AppLink. Every
		// other value reaches ThrowEnumException.
		if (a.linkType != ActionLinkType.AppLink)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			switch (a.linkType)
			{
			case ActionLinkType.PublisherLink:
				ProtoWriter.WriteInt32(1, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, a.linkType);
				break;
			}
		}
		if (a.iconImage != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(a.iconImage, b);
		}
		if (a.screenshotImage != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(a.screenshotImage, b);
		}
		if (a.minVersion != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.minVersion, b);
		}
		if (a.playedGamesBeforeShow != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.playedGamesBeforeShow, b);
		}
		if (a.maxNumShows != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.maxNumShows, b);
		}
		if (a.playedGamesBeforeShowAgain != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.playedGamesBeforeShowAgain, b);
		}
		if (a.adUID != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			ProtoWriter.WriteString(a.adUID, b);
		}
		if (a.title != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(a.title, b);
		}
		if (a.subtitle != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			ProtoWriter.WriteString(a.subtitle, b);
		}
		if (a.message != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			ProtoWriter.WriteString(a.message, b);
		}
	}

	/// <summary>
	/// Unlike the AdConfigModel reader, the mapped link type is assigned to a.linkType directly
	/// inside each case, with no local variable.
	/// </summary>
	private static MessageAdConfigModel Read(MessageAdConfigModel a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new MessageAdConfigModel(), b);
			switch (b.FieldNumber)
			{
			case 1:
				string actionLink = b.ReadString();
				if (actionLink != null) a.actionLink = actionLink;
				break;
			case 2:
				// A wire value of 1 gives PublisherLink, 0 gives AppLink, and anything else, for
				// example 3, throws.
				int linkTypeValue = b.ReadInt32();
				switch (linkTypeValue)
				{
				case 0:
					a.linkType = ActionLinkType.AppLink;
					break;
				case 1:
					a.linkType = ActionLinkType.PublisherLink;
					break;
				default:
					b.ThrowEnumException(typeof(ActionLinkType), linkTypeValue);
					break;
				}
				break;
			case 3:
				string iconImage = b.ReadString();
				if (iconImage != null) a.iconImage = iconImage;
				break;
			case 4:
				string screenshotImage = b.ReadString();
				if (screenshotImage != null) a.screenshotImage = screenshotImage;
				break;
			case 5:
				a.minVersion = b.ReadInt32();
				break;
			case 6:
				a.playedGamesBeforeShow = b.ReadInt32();
				break;
			case 7:
				a.maxNumShows = b.ReadInt32();
				break;
			case 8:
				a.playedGamesBeforeShowAgain = b.ReadInt32();
				break;
			case 9:
				string adUID = b.ReadString();
				if (adUID != null) a.adUID = adUID;
				break;
			case 10:
				string title = b.ReadString();
				if (title != null) a.title = title;
				break;
			case 11:
				string subtitle = b.ReadString();
				if (subtitle != null) a.subtitle = subtitle;
				break;
			case 12:
				string message = b.ReadString();
				if (message != null) a.message = message;
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new MessageAdConfigModel(), b);
		return a;
	}

	/// <summary>
	/// Writes a single string field. A null name encodes as an empty message, which still counts as
	/// an item inside OwnedItemsDAO.
	/// </summary>
	private static void Write(OwnedItemDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(OwnedItemDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OwnedItemDAO), a.GetType());
		}
		if (a.name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(a.name, b);
		}
	}

	private static OwnedItemDAO Read(OwnedItemDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new OwnedItemDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				string name = b.ReadString();
				if (name != null) a.name = name;
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new OwnedItemDAO(), b);
		return a;
	}

	/// <summary>
	/// Each owned item is written under its own field-1 header as a length-delimited sub-message.
	/// </summary>
	private static void Write(OwnedItemsDAO a, ProtoWriter b)
	{
		if (a.GetType() != typeof(OwnedItemsDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OwnedItemsDAO), a.GetType());
		}
		if (a.ownedItems != null)
		{
			foreach (OwnedItemDAO item in a.ownedItems)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}

	/// <summary>
	/// Appends items to ownedItems, which is created only when it is null.
	/// </summary>
	private static OwnedItemsDAO Read(OwnedItemsDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new OwnedItemsDAO(), b);
			switch (b.FieldNumber)
			{
			case 1:
				if (a.ownedItems == null) a.ownedItems = new List<OwnedItemDAO>();
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.ownedItems.Add(Read((OwnedItemDAO)null, b));
					ProtoReader.EndSubItem(token, b);
				}
				while (b.TryReadFieldHeader(1));
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (a == null) ProtoReader.NoteObject(a = new OwnedItemsDAO(), b);
		return a;
	}

	/// <summary>
	/// No fields are written; only the exact type is checked.
	/// </summary>
	private static void Write(Pid a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Pid))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Pid), a.GetType());
		}
	}

	/// <summary>
	/// Skips every field, so the result is a or a new registered instance.
	/// </summary>
	private static Pid Read(Pid a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null) ProtoReader.NoteObject(a = new Pid(), b);
			b.SkipField();
		}
		if (a == null) ProtoReader.NoteObject(a = new Pid(), b);
		return a;
	}

	/// <summary>
	/// Writes fifty-eight fields in ascending order. Fields 1 to 15 fit in a one-byte tag; from
	/// field 16 the tag takes two bytes, so leagueTutorialShown costs the tag bytes 128 and 1
	/// (varint of (16 &lt;&lt; 3) | 0) plus one value byte.
	/// </summary>
	private static void Write(PlayerModel a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PlayerModel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerModel), a.GetType());
		}
		// Every bool here follows the same rule: it is written as 1 when true and left out when
		// false.
		if (a.shownTutorial)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.shownTutorial, b);
		}
		if (a.playerRatedApp)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.playerRatedApp, b);
		}
		// coinCount and coins are separate fields, 3 and 9, written independently.
		if (a.coinCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.coinCount, b);
		}
		if (a.shownMainMenuTutorial)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.shownMainMenuTutorial, b);
		}
		if (a.score != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.score, b);
		}
		if (a.leagueGamesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.leagueGamesPlayed, b);
		}
		if (a.arcadeGamesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.arcadeGamesPlayed, b);
		}
		if (a.playerLikedFacebookPage)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.playerLikedFacebookPage, b);
		}
		if (a.coins != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.coins, b);
		}
		if (a.starsForCoinsTipShown)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.starsForCoinsTipShown, b);
		}
		// The long fields from here on use WriteInt64 in Variant form, so their size grows with
		// the value, one byte per 7 bits.
		if (a.creationTime != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.creationTime, b);
		}
		if (a.usedShoe != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.usedShoe, b);
		}
		if (a.usedRacket != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.usedRacket, b);
		}
		if (a.numBalls != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.numBalls, b);
		}
		if (a.lastBallsDelivery != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.lastBallsDelivery, b);
		}
		if (a.leagueTutorialShown)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.leagueTutorialShown, b);
		}
		if (a.spinTutorialShown)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.spinTutorialShown, b);
		}
		if (a.multiplayerMatchPlayed)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.multiplayerMatchPlayed, b);
		}
		if (a.multiplayerWins != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.multiplayerWins, b);
		}
		if (a.multiplayerLoses != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.multiplayerLoses, b);
		}
		if (a.timeStartedCollectingPoints != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.timeStartedCollectingPoints, b);
		}
		if (a.countryPoints != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.countryPoints, b);
		}
		if (a.rankingsScore != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.rankingsScore, b);
		}
		if (a.competitionStart != 0)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.competitionStart, b);
		}
		if (a.competitionEnd != 0)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.competitionEnd, b);
		}
		if (a.usedCourt != 0)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.usedCourt, b);
		}
		if (a.usedLook != 0)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.usedLook, b);
		}
		if (a.usedCameraView != 0)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.usedCameraView, b);
		}
		if (a.skills != null)
		{
			// The repeated sub-message fields 29, 31, 34, 35, 36 and 43 write one header per
			// element. Because those numbers are above 15, each element's tag takes two bytes.
			foreach (SkillLevel item in a.skills)
			{
				ProtoWriter.WriteFieldHeader(29, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.skillPoints != 0)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.skillPoints, b);
		}
		if (a.trainings != null)
		{
			// trainings, trainingsCooldown and trainingsToDisplay share the ActiveTraining type.
			// Only field numbers 31, 34 and 35 keep them apart on the wire.
			foreach (ActiveTraining item in a.trainings)
			{
				ProtoWriter.WriteFieldHeader(31, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.name != null)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.String, b);
			ProtoWriter.WriteString(a.name, b);
		}
		if (a.flag != 0)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.flag, b);
		}
		if (a.trainingsCooldown != null)
		{
			foreach (ActiveTraining item in a.trainingsCooldown)
			{
				ProtoWriter.WriteFieldHeader(34, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.trainingsToDisplay != null)
		{
			foreach (ActiveTraining item in a.trainingsToDisplay)
			{
				ProtoWriter.WriteFieldHeader(35, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.look != null)
		{
			foreach (CharacterLookProperty item in a.look)
			{
				ProtoWriter.WriteFieldHeader(36, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.lookChosen)
		{
			ProtoWriter.WriteFieldHeader(37, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.lookChosen, b);
		}
		if (a.lastTimeTookEnergy != 0)
		{
			ProtoWriter.WriteFieldHeader(38, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.lastTimeTookEnergy, b);
		}
		// energy, energyDrinkCount, eloRating and gamesWon are floats written as Fixed32. Each
		// nonzero value costs two tag bytes plus four value bytes; for energy the tag is (39 << 3)
		// | 5 = 317.
		if (a.energy != 0f)
		{
			ProtoWriter.WriteFieldHeader(39, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(a.energy, b);
		}
		if (a.energyDrinkCount != 0f)
		{
			ProtoWriter.WriteFieldHeader(40, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(a.energyDrinkCount, b);
		}
		if (a.energyDrinkGiven)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.energyDrinkGiven, b);
		}
		if (a.version != 0)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.version, b);
		}
		if (a.purchases != null)
		{
			foreach (InAppPurchaseDAO item in a.purchases)
			{
				ProtoWriter.WriteFieldHeader(43, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		if (a.notificationsOff)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.notificationsOff, b);
		}
		if (a.eloRating != 0f)
		{
			ProtoWriter.WriteFieldHeader(45, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(a.eloRating, b);
		}
		// idNum is written as an Int64 Variant, so any nonzero value up to the full long range
		// survives the round trip.
		if (a.idNum != 0)
		{
			ProtoWriter.WriteFieldHeader(46, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.idNum, b);
		}
		if (a.timeToNextFreeCoins != 0)
		{
			ProtoWriter.WriteFieldHeader(47, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.timeToNextFreeCoins, b);
		}
		if (a.gamesWon != 0f)
		{
			ProtoWriter.WriteFieldHeader(48, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(a.gamesWon, b);
		}
		if (a.timeToNextDailyCoins != 0)
		{
			ProtoWriter.WriteFieldHeader(49, WireType.Variant, b);
			ProtoWriter.WriteInt64(a.timeToNextDailyCoins, b);
		}
		if (a.DailyCoinsCount != 0)
		{
			ProtoWriter.WriteFieldHeader(50, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.DailyCoinsCount, b);
		}
		if (a.multiplayerMessages != null)
		{
			// Each string gets its own field-51 header, tag 410 ((51 << 3) | 2) in two varint
			// bytes, followed by its length and bytes. An empty list writes nothing.
			foreach (string item in a.multiplayerMessages)
			{
				ProtoWriter.WriteFieldHeader(51, WireType.String, b);
				ProtoWriter.WriteString(item, b);
			}
		}
		if (a.giraffeDollars != 0)
		{
			ProtoWriter.WriteFieldHeader(52, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.giraffeDollars, b);
		}
		if (a.practiceModeGamesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(53, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.practiceModeGamesPlayed, b);
		}
		if (a.x01ModeGamesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(54, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.x01ModeGamesPlayed, b);
		}
		if (a.aroundTheClockGamesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(55, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.aroundTheClockGamesPlayed, b);
		}
		if (a.aiGamesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(56, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.aiGamesPlayed, b);
		}
		if (a.passAndPlayGamesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(57, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.passAndPlayGamesPlayed, b);
		}
		// pid is the last field written: field 58, whose tag (58 << 3) | 2 = 466 takes two varint
		// bytes.
		if (a.pid != null)
		{
			ProtoWriter.WriteFieldHeader(58, WireType.String, b);
			ProtoWriter.WriteString(a.pid, b);
		}
	}
}
}
