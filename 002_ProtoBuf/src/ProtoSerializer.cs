using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoModels;

namespace ProtoBuf {
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Maps each serializable type to the key the model uses to pick its Write/Read pair.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Writes one achievement. Fields holding 0 or null are left out, so a reader cannot tell
	/// "zero" from "absent". Both come back as the reader's existing or default value. Field
	/// numbers 1 to 4 are the stored format and must not be renumbered.
	/// </summary>
	private static void Write(AchivementDAO a, ProtoWriter b)
	{
		// Subclasses are rejected because only the fields of this exact type would be written,
		// silently losing the rest.
		if (a.GetType() != typeof(AchivementDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AchivementDAO), a.GetType());
		}
		if (a.numStepsCompleted != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.numStepsCompleted, b);
		}
		if (a.numStepsReported != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.numStepsReported, b);
		}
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
	/// Reads fields until the end of the current message or sub-item. When a is null, the object is
	/// created only when the first field arrives and is registered with NoteObject so reference
	/// tracking can find it. An empty message still yields a new, registered instance.
	/// </summary>
	private static AchivementDAO Read(AchivementDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
				if (a == null)
				{
					AchivementDAO achivementDAO = new AchivementDAO();
					ProtoReader.NoteObject(achivementDAO, b);
					a = achivementDAO;
				}
				a.numStepsCompleted = b.ReadInt32();
				continue;
			case 2:
				if (a == null)
				{
					AchivementDAO achivementDAO2 = new AchivementDAO();
					ProtoReader.NoteObject(achivementDAO2, b);
					a = achivementDAO2;
				}
				a.numStepsReported = b.ReadInt32();
				continue;
			case 3:
				if (a == null)
				{
					AchivementDAO achivementDAO3 = new AchivementDAO();
					ProtoReader.NoteObject(achivementDAO3, b);
					a = achivementDAO3;
				}
				string name = b.ReadString();
				// Only a non-null string replaces the current name, so an existing value is kept
				// otherwise.
				if (name != null)
				{
					a.name = name;
				}
				continue;
			case 4:
				if (a == null)
				{
					AchivementDAO achivementDAO4 = new AchivementDAO();
					ProtoReader.NoteObject(achivementDAO4, b);
					a = achivementDAO4;
				}
				a.numStepsSync = b.ReadInt32();
				continue;
			}
			// Unknown field numbers are skipped rather than rejected, so data written with extra
			// fields still loads.
			if (a == null)
			{
				AchivementDAO achivementDAO5 = new AchivementDAO();
				ProtoReader.NoteObject(achivementDAO5, b);
				a = achivementDAO5;
			}
			b.SkipField();
		}
		if (a == null)
		{
			AchivementDAO achivementDAO6 = new AchivementDAO();
			ProtoReader.NoteObject(achivementDAO6, b);
			a = achivementDAO6;
		}
		return a;
	}

	/// <summary>
	/// Each achievement is written as its own length-delimited field 1. A null list writes nothing,
	/// and an empty list also writes nothing, so both read back as whatever list the target already
	/// holds.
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
		List<AchivementDAO>.Enumerator enumerator = a.achivements.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				AchivementDAO current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// StartSubItem and EndSubItem must stay paired around the nested Write, or the
				// length prefix and the rest of the stream are corrupted.
				SubItemToken value = ProtoWriter.StartSubItem(current, b);
				Write(current, b);
				ProtoWriter.EndSubItem(value, b);
			}
		}
		finally
		{
			((IDisposable)enumerator).Dispose();
		}
	}

	private static AchivementsDAO Read(AchivementsDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber != 1)
			{
				if (a == null)
				{
					AchivementsDAO achivementsDAO = new AchivementsDAO();
					ProtoReader.NoteObject(achivementsDAO, b);
					a = achivementsDAO;
				}
				b.SkipField();
				continue;
			}
			if (a == null)
			{
				AchivementsDAO achivementsDAO2 = new AchivementsDAO();
				ProtoReader.NoteObject(achivementsDAO2, b);
				a = achivementsDAO2;
			}
			// list2 remembers the original list so the field is assigned only when a new list had
			// to be created.
			List<AchivementDAO> list = a.achivements;
			List<AchivementDAO> list2 = list;
			if (list == null)
			{
				list = new List<AchivementDAO>();
			}
			int fieldNumber = b.FieldNumber;
			// Consumes every consecutive field 1 in one pass. Items are appended, so reading into
			// an object that already has achievements adds to them instead of replacing them.
			do
			{
				List<AchivementDAO> list3 = list;
				SubItemToken token = ProtoReader.StartSubItem(b);
				// Passing null makes every element a fresh object.
				AchivementDAO item = Read((AchivementDAO)null, b);
				ProtoReader.EndSubItem(token, b);
				list3.Add(item);
			}
			while (b.TryReadFieldHeader(fieldNumber));
			list2 = ((list2 == list) ? null : list);
			if (list2 != null)
			{
				a.achivements = list2;
			}
		}
		if (a == null)
		{
			AchivementsDAO achivementsDAO3 = new AchivementsDAO();
			ProtoReader.NoteObject(achivementsDAO3, b);
			a = achivementsDAO3;
		}
		return a;
	}

	/// <summary>
	/// On the wire AppLink is 0 and PublisherLink is 1. Any other enum value throws instead of
	/// being written as a raw number.
	/// </summary>
	private static void Write(ActionLinkType a, ProtoWriter b)
	{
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
	/// The incoming value of a is ignored. The result depends only on the number read, and numbers
	/// other than 0 or 1 throw.
	/// </summary>
	private static ActionLinkType Read(ActionLinkType a, ProtoReader b)
	{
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
			b.ThrowEnumException(typeof(ActionLinkType), value);
			break;
		}
		return result;
	}

	private static void Write(ActiveTraining a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ActiveTraining))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ActiveTraining), a.GetType());
		}
		// startTime is written as a 64-bit varint, and a value of 0 is omitted like the other
		// defaults.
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

	private static ActiveTraining Read(ActiveTraining a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
				if (a == null)
				{
					ActiveTraining activeTraining = new ActiveTraining();
					ProtoReader.NoteObject(activeTraining, b);
					a = activeTraining;
				}
				a.id = b.ReadInt32();
				continue;
			case 2:
				if (a == null)
				{
					ActiveTraining activeTraining2 = new ActiveTraining();
					ProtoReader.NoteObject(activeTraining2, b);
					a = activeTraining2;
				}
				a.startTime = b.ReadInt64();
				continue;
			}
			if (a == null)
			{
				ActiveTraining activeTraining3 = new ActiveTraining();
				ProtoReader.NoteObject(activeTraining3, b);
				a = activeTraining3;
			}
			b.SkipField();
		}
		if (a == null)
		{
			ActiveTraining activeTraining4 = new ActiveTraining();
			ProtoReader.NoteObject(activeTraining4, b);
			a = activeTraining4;
		}
		return a;
	}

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
		// Floats are written as fixed 4-byte values. The test uses float equality, so -0f counts
		// as zero and is skipped, while NaN is not equal to 0 and is written.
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
		// A negative Int32 written as a varint takes 10 bytes, so small non-negative counts keep
		// the output smallest.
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

	private static AdConfigModel Read(AdConfigModel a, ProtoReader b)
	{
		// Declared outside the loop. An invalid number throws before this value would be assigned.
		ActionLinkType linkType = default(ActionLinkType);
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
				if (a == null)
				{
					AdConfigModel adConfigModel = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel, b);
					a = adConfigModel;
				}
				string actionLink = b.ReadString();
				if (actionLink != null)
				{
					a.actionLink = actionLink;
				}
				continue;
			case 2:
				if (a == null)
				{
					AdConfigModel adConfigModel2 = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel2, b);
					a = adConfigModel2;
				}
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
				if (a == null)
				{
					AdConfigModel adConfigModel3 = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel3, b);
					a = adConfigModel3;
				}
				string iconImage = b.ReadString();
				if (iconImage != null)
				{
					a.iconImage = iconImage;
				}
				continue;
			case 4:
				if (a == null)
				{
					AdConfigModel adConfigModel4 = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel4, b);
					a = adConfigModel4;
				}
				string badgeImage = b.ReadString();
				if (badgeImage != null)
				{
					a.badgeImage = badgeImage;
				}
				continue;
			case 5:
				if (a == null)
				{
					AdConfigModel adConfigModel5 = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel5, b);
					a = adConfigModel5;
				}
				a.weight = b.ReadSingle();
				continue;
			case 6:
				if (a == null)
				{
					AdConfigModel adConfigModel6 = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel6, b);
					a = adConfigModel6;
				}
				a.minWeight = b.ReadSingle();
				continue;
			case 7:
				if (a == null)
				{
					AdConfigModel adConfigModel7 = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel7, b);
					a = adConfigModel7;
				}
				a.impressionsToMinWeight = b.ReadInt32();
				continue;
			case 8:
				if (a == null)
				{
					AdConfigModel adConfigModel8 = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel8, b);
					a = adConfigModel8;
				}
				a.clicksToMinWeight = b.ReadInt32();
				continue;
			case 9:
				if (a == null)
				{
					AdConfigModel adConfigModel9 = new AdConfigModel();
					ProtoReader.NoteObject(adConfigModel9, b);
					a = adConfigModel9;
				}
				a.groupIndex = b.ReadInt32();
				continue;
			}
			if (a == null)
			{
				AdConfigModel adConfigModel10 = new AdConfigModel();
				ProtoReader.NoteObject(adConfigModel10, b);
				a = adConfigModel10;
			}
			b.SkipField();
		}
		if (a == null)
		{
			AdConfigModel adConfigModel11 = new AdConfigModel();
			ProtoReader.NoteObject(adConfigModel11, b);
			a = adConfigModel11;
		}
		return a;
	}

	/// <summary>
	/// Writes a click and impression log for one link. Counters at 0 and a null link are omitted.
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

	private static AdLogModel Read(AdLogModel a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
				if (a == null)
				{
					AdLogModel adLogModel = new AdLogModel();
					ProtoReader.NoteObject(adLogModel, b);
					a = adLogModel;
				}
				string adLink = b.ReadString();
				if (adLink != null)
				{
					a.adLink = adLink;
				}
				continue;
			case 2:
				if (a == null)
				{
					AdLogModel adLogModel2 = new AdLogModel();
					ProtoReader.NoteObject(adLogModel2, b);
					a = adLogModel2;
				}
				a.timesShown = b.ReadInt32();
				continue;
			case 3:
				if (a == null)
				{
					AdLogModel adLogModel3 = new AdLogModel();
					ProtoReader.NoteObject(adLogModel3, b);
					a = adLogModel3;
				}
				a.timesClicked = b.ReadInt32();
				continue;
			case 4:
				if (a == null)
				{
					AdLogModel adLogModel4 = new AdLogModel();
					ProtoReader.NoteObject(adLogModel4, b);
					a = adLogModel4;
				}
				a.gamesPlayedWhenLastClick = b.ReadInt32();
				continue;
			}
			if (a == null)
			{
				AdLogModel adLogModel5 = new AdLogModel();
				ProtoReader.NoteObject(adLogModel5, b);
				a = adLogModel5;
			}
			b.SkipField();
		}
		if (a == null)
		{
			AdLogModel adLogModel6 = new AdLogModel();
			ProtoReader.NoteObject(adLogModel6, b);
			a = adLogModel6;
		}
		return a;
	}

	/// <summary>
	/// Writes each career group as a nested field 1, using the same list rules as the achievement
	/// list.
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
		List<CareerGroupDAO>.Enumerator enumerator = a.groups.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				CareerGroupDAO current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken value = ProtoWriter.StartSubItem(current, b);
				Write(current, b);
				ProtoWriter.EndSubItem(value, b);
			}
		}
		finally
		{
			((IDisposable)enumerator).Dispose();
		}
	}

	/// <summary>
	/// Repeated field 1 entries are appended to any groups already present on a.
	/// </summary>
	private static CareerDAO Read(CareerDAO a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber != 1)
			{
				if (a == null)
				{
					CareerDAO careerDAO = new CareerDAO();
					ProtoReader.NoteObject(careerDAO, b);
					a = careerDAO;
				}
				b.SkipField();
				continue;
			}
			if (a == null)
			{
				CareerDAO careerDAO2 = new CareerDAO();
				ProtoReader.NoteObject(careerDAO2, b);
				a = careerDAO2;
			}
			List<CareerGroupDAO> list = a.groups;
			List<CareerGroupDAO> list2 = list;
			if (list == null)
			{
				list = new List<CareerGroupDAO>();
			}
			int fieldNumber = b.FieldNumber;
			do
			{
				List<CareerGroupDAO> list3 = list;
				SubItemToken token = ProtoReader.StartSubItem(b);
				CareerGroupDAO item = Read((CareerGroupDAO)null, b);
				ProtoReader.EndSubItem(token, b);
				list3.Add(item);
			}
			while (b.TryReadFieldHeader(fieldNumber));
			list2 = ((list2 == list) ? null : list);
			if (list2 != null)
			{
				a.groups = list2;
			}
		}
		if (a == null)
		{
			CareerDAO careerDAO3 = new CareerDAO();
			ProtoReader.NoteObject(careerDAO3, b);
			a = careerDAO3;
		}
		return a;
	}

	/// <summary>
	/// Writes the scores, best scores and stages lists as repeated nested fields 7, 8 and 11. An
	/// element's position in each list is kept only by write order.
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
		// Both time values are Int64 varints and are skipped when 0.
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
			List<GameScoreDAO>.Enumerator enumerator = a.scores.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					GameScoreDAO current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.String, b);
					SubItemToken value = ProtoWriter.StartSubItem(current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(value, b);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		if (a.bestScores != null)
		{
			List<GameScoreDAO>.Enumerator enumerator2 = a.bestScores.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					GameScoreDAO current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.String, b);
					SubItemToken value2 = ProtoWriter.StartSubItem(current2, b);
					Write(current2, b);
					ProtoWriter.EndSubItem(value2, b);
				}
			}
			finally
			{
				((IDisposable)enumerator2).Dispose();
			}
		}
		if (a.id != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(a.id, b);
		}
		// Only true is written, and false reads back as the target's current value.
		if (a.isActive)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteBoolean(a.isActive, b);
		}
		// Stages are the last field, so returning here skips nothing. Any field added later must
		// be written before this point or the return changed.
		if (a.stages == null)
		{
			return;
		}
		List<CareerGroupStageDAO>.Enumerator enumerator3 = a.stages.GetEnumerator();
		try
		{
			while (enumerator3.MoveNext())
			{
				CareerGroupStageDAO current3 = enumerator3.Current;
				ProtoWriter.WriteFieldHeader(11, WireType.String, b);
				SubItemToken value3 = ProtoWriter.StartSubItem(current3, b);
				Write(current3, b);
				ProtoWriter.EndSubItem(value3, b);
			}
		}
		finally
		{
			((IDisposable)enumerator3).Dispose();
		}
	}
}
}
