/*
 * Converts game data to and from the protocol buffer wire format with protobuf-net's ProtoReader
 * and ProtoWriter, as static Read and Write overloads on a partial TypeModel. Each Read walks
 * field headers until the reader reports the end of the current message. It creates its object on
 * the first field, registers it with NoteObject, and either fills that new object or merges into
 * one passed in. Nested and repeated messages call the Read overload for the element type between
 * StartSubItem and EndSubItem. Each Write rejects subtypes and emits only fields that differ from
 * the wire default.
 */
using ProtoBuf.Meta;
using ProtoModels;

namespace ProtoBuf {
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Reads one PlayerModel message, merging into model when it is non-null and building a new one
	/// otherwise. Each recognized field overwrites its member, so a field repeated in the stream
	/// keeps its last value: field 3 = 10 followed by field 3 = 25 leaves coinCount at 25. Fields
	/// absent from the stream leave the values of a passed-in object untouched.
	/// </summary>
	private static PlayerModel Read(PlayerModel model, ProtoReader reader) {
		int field;
		// ReadFieldHeader returning zero or less ends the loop at the end of the message or
		// sub-item. It also records the field's wire type, which the typed read or SkipField that
		// follows depends on.
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				// The object is created only when a field arrives, and NoteObject registers it
				// with the reader before any nested reads. Every branch repeats this check because
				// any field may come first.
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.shownTutorial = boolValue;
				continue;
			}
			if (field == 2) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.playerRatedApp = boolValue;
				continue;
			}
			if (field == 3) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.coinCount = intValue;
				continue;
			}
			if (field == 4) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.shownMainMenuTutorial = boolValue;
				continue;
			}
			if (field == 5) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.score = intValue;
				continue;
			}
			if (field == 6) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.leagueGamesPlayed = intValue;
				continue;
			}
			if (field == 7) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.arcadeGamesPlayed = intValue;
				continue;
			}
			if (field == 8) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.playerLikedFacebookPage = boolValue;
				continue;
			}
			if (field == 9) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.coins = intValue;
				continue;
			}
			if (field == 10) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.starsForCoinsTipShown = boolValue;
				continue;
			}
			if (field == 11) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				// Fields 11, 15, 21 to 25, 38, 46, 47 and 49 use ReadInt64, so they can carry
				// values beyond the 32-bit range of the int fields.
				long longValue = reader.ReadInt64();
				model.creationTime = longValue;
				continue;
			}
			if (field == 12) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.usedShoe = intValue;
				continue;
			}
			if (field == 13) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.usedRacket = intValue;
				continue;
			}
			if (field == 14) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.numBalls = intValue;
				continue;
			}
			if (field == 15) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.lastBallsDelivery = longValue;
				continue;
			}
			if (field == 16) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.leagueTutorialShown = boolValue;
				continue;
			}
			if (field == 17) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.spinTutorialShown = boolValue;
				continue;
			}
			if (field == 18) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.multiplayerMatchPlayed = boolValue;
				continue;
			}
			if (field == 19) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.multiplayerWins = intValue;
				continue;
			}
			if (field == 20) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.multiplayerLoses = intValue;
				continue;
			}
			if (field == 21) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.timeStartedCollectingPoints = longValue;
				continue;
			}
			if (field == 22) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.countryPoints = longValue;
				continue;
			}
			if (field == 23) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.rankingsScore = longValue;
				continue;
			}
			if (field == 24) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.competitionStart = longValue;
				continue;
			}
			if (field == 25) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.competitionEnd = longValue;
				continue;
			}
			if (field == 26) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.usedCourt = intValue;
				continue;
			}
			if (field == 27) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.usedLook = intValue;
				continue;
			}
			if (field == 28) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.usedCameraView = intValue;
				continue;
			}
			if (field == 29) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				// This is a repeated field, and entries are appended to the existing skills list.
				// A model already holding two skills that receives three entries ends with five. A
				// new list is made only when the member is null.
				var list = model.skills;
				var original = list;
				if (list == null) {
					list = new System.Collections.Generic.List<SkillLevel>();
				}
				// The do/while consumes each consecutive entry with this same field number,
				// because TryReadFieldHeader advances only when the next header matches. If other
				// fields split the entries, this branch runs again and appends to the list stored
				// on the earlier pass.
				int fieldNumber = reader.FieldNumber;
				do {
					// Each element is a length-delimited sub-message. StartSubItem limits the
					// reader to it so the nested Read stops at its end, and EndSubItem restores
					// the outer position. Passing null makes the nested Read create a fresh
					// SkillLevel for every entry.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SkillLevel item = Read((SkillLevel)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				// Only a newly created list needs storing back. When original was non-null it was
				// filled in place and the member already refers to it.
				var result = list == original ? null : list;
				if (result != null) {
					model.skills = result;
				}
				continue;
			}
			if (field == 30) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.skillPoints = intValue;
				continue;
			}
			if (field == 31) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				// This uses the same append, and assign only if new, pattern as field 29 with
				// ActiveTraining elements. Fields 34 and 35 repeat it into two further lists of
				// that element type.
				var list = model.trainings;
				var original = list;
				if (list == null) {
					list = new System.Collections.Generic.List<ActiveTraining>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					ActiveTraining item = Read((ActiveTraining)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				var result = list == original ? null : list;
				if (result != null) {
					model.trainings = result;
				}
				continue;
			}
			if (field == 32) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				// Only a non-null result replaces the stored name, so a null from ReadString keeps
				// the previous value. Field 58 treats pid the same way.
				string text = reader.ReadString();
				if (text != null) {
					model.name = text;
				}
				continue;
			}
			if (field == 33) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.flag = intValue;
				continue;
			}
			if (field == 34) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				var list = model.trainingsCooldown;
				var original = list;
				if (list == null) {
					list = new System.Collections.Generic.List<ActiveTraining>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					ActiveTraining item = Read((ActiveTraining)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				var result = list == original ? null : list;
				if (result != null) {
					model.trainingsCooldown = result;
				}
				continue;
			}
			if (field == 35) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				var list = model.trainingsToDisplay;
				var original = list;
				if (list == null) {
					list = new System.Collections.Generic.List<ActiveTraining>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					ActiveTraining item = Read((ActiveTraining)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				var result = list == original ? null : list;
				if (result != null) {
					model.trainingsToDisplay = result;
				}
				continue;
			}
			if (field == 36) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				var list = model.look;
				var original = list;
				if (list == null) {
					list = new System.Collections.Generic.List<CharacterLookProperty>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					CharacterLookProperty item = Read((CharacterLookProperty)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				var result = list == original ? null : list;
				if (result != null) {
					model.look = result;
				}
				continue;
			}
			if (field == 37) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.lookChosen = boolValue;
				continue;
			}
			if (field == 38) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.lastTimeTookEnergy = longValue;
				continue;
			}
			if (field == 39) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				// Fields 39, 40, 45 and 48 are single-precision floats read with ReadSingle, and
				// that includes gamesWon.
				float floatValue = reader.ReadSingle();
				model.energy = floatValue;
				continue;
			}
			if (field == 40) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				float floatValue = reader.ReadSingle();
				model.energyDrinkCount = floatValue;
				continue;
			}
			if (field == 41) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.energyDrinkGiven = boolValue;
				continue;
			}
			if (field == 42) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.version = intValue;
				continue;
			}
			if (field == 43) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				var list = model.purchases;
				var original = list;
				if (list == null) {
					list = new System.Collections.Generic.List<InAppPurchaseDAO>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					InAppPurchaseDAO item = Read((InAppPurchaseDAO)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				var result = list == original ? null : list;
				if (result != null) {
					model.purchases = result;
				}
				continue;
			}
			if (field == 44) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				bool boolValue = reader.ReadBoolean();
				model.notificationsOff = boolValue;
				continue;
			}
			if (field == 45) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				float floatValue = reader.ReadSingle();
				model.eloRating = floatValue;
				continue;
			}
			if (field == 46) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.idNum = longValue;
				continue;
			}
			if (field == 47) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.timeToNextFreeCoins = longValue;
				continue;
			}
			if (field == 48) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				float floatValue = reader.ReadSingle();
				model.gamesWon = floatValue;
				continue;
			}
			if (field == 49) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				long longValue = reader.ReadInt64();
				model.timeToNextDailyCoins = longValue;
				continue;
			}
			if (field == 50) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.DailyCoinsCount = intValue;
				continue;
			}
			if (field == 51) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				// Strings are read directly from each entry with no StartSubItem, because a string
				// is a length-delimited scalar rather than a nested message. Unlike fields 32 and
				// 58, nothing is checked for null before it is added.
				var list = model.multiplayerMessages;
				var original = list;
				if (list == null) {
					list = new System.Collections.Generic.List<string>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					list.Add(reader.ReadString());
				} while (reader.TryReadFieldHeader(fieldNumber));
				var result = list == original ? null : list;
				if (result != null) {
					model.multiplayerMessages = result;
				}
				continue;
			}
			if (field == 52) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.giraffeDollars = intValue;
				continue;
			}
			if (field == 53) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.practiceModeGamesPlayed = intValue;
				continue;
			}
			if (field == 54) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.x01ModeGamesPlayed = intValue;
				continue;
			}
			if (field == 55) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.aroundTheClockGamesPlayed = intValue;
				continue;
			}
			if (field == 56) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.aiGamesPlayed = intValue;
				continue;
			}
			if (field == 57) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				int intValue = reader.ReadInt32();
				model.passAndPlayGamesPlayed = intValue;
				continue;
			}
			if (field == 58) {
				if (model == null) {
					PlayerModel created = new PlayerModel();
					ProtoReader.NoteObject(created, reader);
					model = created;
				}
				string text = reader.ReadString();
				if (text != null) {
					model.pid = text;
				}
				continue;
			}
			// Unrecognized field numbers, including any above 58, still cause the object to be
			// created. SkipField then discards the payload according to its wire type.
			if (model == null) {
				PlayerModel created = new PlayerModel();
				ProtoReader.NoteObject(created, reader);
				model = created;
			}
			reader.SkipField();
		}
		// Model is still null here only when the message had no fields at all, so an empty message
		// yields a new PlayerModel and the method never returns null.
		if (model == null) {
			PlayerModel created = new PlayerModel();
			ProtoReader.NoteObject(created, reader);
			model = created;
		}
		return model;
	}
	/// <summary>
	/// Writes the four int members of a ScoreDAO as varint fields 1 to 4. Zero is the wire default
	/// and is skipped: tournamentType 0, gold 3, silver 0 and bronze 1 produce headers only for
	/// fields 2 and 4.
	/// </summary>
	private static void Write(ScoreDAO score, ProtoWriter writer) {
		// The exact type comparison rejects derived classes before any bytes are written, because
		// only ScoreDAO's own members are serialized here.
		if (score.GetType() != typeof(ScoreDAO)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ScoreDAO), score.GetType());
		}
		int tournamentType = score.tournamentType;
		// Read never assigns an absent field, so after a round trip a skipped zero comes back as
		// zero only if a newly constructed ScoreDAO also holds zero there.
		if (tournamentType != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tournamentType, writer);
		}
		int gold = score.gold;
		if (gold != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gold, writer);
		}
		int silver = score.silver;
		if (silver != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(silver, writer);
		}
		int bronze = score.bronze;
		if (bronze != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(bronze, writer);
		}
	}
	/// <summary>
	/// Mirrors Write: fields 1 to 4 map to tournamentType, gold, silver and bronze, and unknown
	/// fields are skipped. An empty message still yields a new ScoreDAO. Merging into a passed-in
	/// score changes only the members whose fields appear, and a repeated field keeps its last
	/// value.
	/// </summary>
	private static ScoreDAO Read(ScoreDAO score, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (score == null) {
					ScoreDAO created = new ScoreDAO();
					ProtoReader.NoteObject(created, reader);
					score = created;
				}
				int value = reader.ReadInt32();
				score.tournamentType = value;
				continue;
			}
			if (field == 2) {
				if (score == null) {
					ScoreDAO created = new ScoreDAO();
					ProtoReader.NoteObject(created, reader);
					score = created;
				}
				int value = reader.ReadInt32();
				score.gold = value;
				continue;
			}
			if (field == 3) {
				if (score == null) {
					ScoreDAO created = new ScoreDAO();
					ProtoReader.NoteObject(created, reader);
					score = created;
				}
				int value = reader.ReadInt32();
				score.silver = value;
				continue;
			}
			if (field == 4) {
				if (score == null) {
					ScoreDAO created = new ScoreDAO();
					ProtoReader.NoteObject(created, reader);
					score = created;
				}
				int value = reader.ReadInt32();
				score.bronze = value;
				continue;
			}
			if (score == null) {
				ScoreDAO created = new ScoreDAO();
				ProtoReader.NoteObject(created, reader);
				score = created;
			}
			reader.SkipField();
		}
		if (score == null) {
			ScoreDAO created = new ScoreDAO();
			ProtoReader.NoteObject(created, reader);
			score = created;
		}
		return score;
	}
	/// <summary>
	/// Writes the skill type as field 1 and level as field 2. The enum is translated member by
	/// member into fixed wire numbers instead of being cast, so the encoding does not depend on
	/// SkillType's underlying values.
	/// </summary>
	private static void Write(SkillLevel skill, ProtoWriter writer) {
		if (skill.GetType() != typeof(SkillLevel)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SkillLevel), skill.GetType());
		}
		SkillType type = skill.type;
		// Serve is the wire default, 0, and is never written. When reading into an
		// existing SkillLevel that has another type, an absent field 1 leaves that other type in
		// place.
		if (type != SkillType.Serve) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (type) {
			case SkillType.Defence:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case SkillType.Setup:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case SkillType.Attack:
				ProtoWriter.WriteInt32(3, writer);
				break;
			// Any SkillType value other than the four named members throws through
			// ThrowEnumException instead of writing an unmapped number. By this point the header
			// for field 1 has already been written.
			default:
				ProtoWriter.ThrowEnumException(writer, type);
				break;
			}
		}
		float level = skill.level;
		// The comparison treats -0f as equal to 0f, so negative zero is omitted like zero. NaN
		// compares unequal to 0f, so it is written.
		if (level != 0f) {
			// Fixed32 is the wire type for a 4-byte value, so level travels as raw
			// single-precision bits rather than as a varint.
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(level, writer);
		}
	}
	/// <summary>
	/// Builds or merges a SkillLevel from fields 1 and 2. The object is created on the first field,
	/// or at the end if no field arrives, so null is never returned.
	/// </summary>
	private static SkillLevel Read(SkillLevel skill, ProtoReader reader) {
		// Holds Serve until field 1 is seen. It is copied to the skill only inside
		// the field-1 branch.
		SkillType type = default(SkillType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (skill == null) {
					SkillLevel created = new SkillLevel();
					ProtoReader.NoteObject(created, reader);
					skill = created;
				}
				int value = reader.ReadInt32();
				// Wire numbers 0 to 3 map back to Serve, Defence, Setup and Attack, the inverse of
				// Write. Any other number, such as 7, throws through the reader instead of
				// producing an undefined enum value.
				switch (value) {
				case 0:
					type = SkillType.Serve;
					break;
				case 1:
					type = SkillType.Defence;
					break;
				case 2:
					type = SkillType.Setup;
					break;
				case 3:
					type = SkillType.Attack;
					break;
				default:
					reader.ThrowEnumException(typeof(SkillType), value);
					break;
				}
				// A repeated field 1 overwrites the type each time, so the last value in the
				// stream wins.
				skill.type = type;
				continue;
			}
			if (field == 2) {
				if (skill == null) {
					SkillLevel created = new SkillLevel();
					ProtoReader.NoteObject(created, reader);
					skill = created;
				}
				float level = reader.ReadSingle();
				skill.level = level;
				continue;
			}
			// An unknown field is skipped only after the object exists, as in the other readers,
			// so a message of unknown fields still yields a SkillLevel.
			if (skill == null) {
				SkillLevel created = new SkillLevel();
				ProtoReader.NoteObject(created, reader);
				skill = created;
			}
			reader.SkipField();
		}
		if (skill == null) {
			SkillLevel created = new SkillLevel();
			ProtoReader.NoteObject(created, reader);
			skill = created;
		}
		return skill;
	}
}
}
