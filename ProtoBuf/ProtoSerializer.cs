/*
 * Reads and writes a fixed set of model types in the protobuf wire format by pairing a Type-to-key
 * table with per-type Write and Read methods. The static constructor fills knownTypes once.
 * GetKeyImpl turns a runtime Type into its key, and Serialize and Deserialize switch on that key
 * to cast the value and call the matching overload, so each number in the table must match the
 * case with the same number in both switches. Write methods emit a field header and value for each
 * field they send, and nest child messages between StartSubItem and EndSubItem. Read methods loop
 * over field headers until none are left, create the target object on first use, and merge into
 * any object passed in.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace ProtoBuf
{
  public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Runs once, before the type's static members are first used, so knownTypes is complete before
    /// any key lookup.
    /// </summary>
    static ProtoSerializer()
    {
      // Keys run densely from 0 to 38 with one per type, and the capacity of 39 matches the entry
      // count. Nested types such as CloudSyncData.CloudSyncFile get their own keys. Adding a type
      // means adding an entry here plus a case with the same number in both Serialize and
      // Deserialize. Renumbering an entry without changing the switches would send values to the
      // wrong Write or Read.
      knownTypes = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(39)
      {
        {typeof(global::ProtoModels.AchivementDAO), 0}
        ,{typeof(global::ProtoModels.AchivementsDAO), 1}
        ,{typeof(global::ProtoModels.ActionLinkType), 2}
        ,{typeof(global::ProtoModels.ActiveTraining), 3}
        ,{typeof(global::ProtoModels.AdConfigModel), 4}
        ,{typeof(global::ProtoModels.AdLogModel), 5}
        ,{typeof(global::ProtoModels.CareerDAO), 6}
        ,{typeof(global::ProtoModels.CareerGroupDAO), 7}
        ,{typeof(global::ProtoModels.CareerGroupStageDAO), 8}
        ,{typeof(global::ProtoModels.CarrerDAO), 9}
        ,{typeof(global::ProtoModels.CarrerStageDAO), 10}
        ,{typeof(global::ProtoModels.CharacterLookProperty), 11}
        ,{typeof(global::ProtoModels.CloudSyncData), 12}
        ,{typeof(global::ProtoModels.CloudSyncData.CloudSyncFile), 13}
        ,{typeof(global::ProtoModels.CloudSyncInfo), 14}
        ,{typeof(global::ProtoModels.CloudSyncInfo.CloudSyncFileInfo), 15}
        ,{typeof(global::ProtoModels.CompetitionMessage), 16}
        ,{typeof(global::ProtoModels.GameScoreDAO), 17}
        ,{typeof(global::ProtoModels.InAppAdsLogModel), 18}
        ,{typeof(global::ProtoModels.InAppAdsModel), 19}
        ,{typeof(global::ProtoModels.InAppPurchaseDAO), 20}
        ,{typeof(global::ProtoModels.Lead), 21}
        ,{typeof(global::ProtoModels.Lead.Leaderboard), 22}
        ,{typeof(global::ProtoModels.Lead.Leaderboard.Prize), 23}
        ,{typeof(global::ProtoModels.Lead.Leaderboard.Ranking), 24}
        ,{typeof(global::ProtoModels.LeagueDAO), 25}
        ,{typeof(global::ProtoModels.LeagueMemberDAO), 26}
        ,{typeof(global::ProtoModels.MessageAdConfigModel), 27}
        ,{typeof(global::ProtoModels.OwnedItemDAO), 28}
        ,{typeof(global::ProtoModels.OwnedItemsDAO), 29}
        ,{typeof(global::ProtoModels.Pid), 30}
        ,{typeof(global::ProtoModels.PlayerModel), 31}
        ,{typeof(global::ProtoModels.ScoreDAO), 32}
        ,{typeof(global::ProtoModels.SkillLevel), 33}
        ,{typeof(global::ProtoModels.SkillType), 34}
        ,{typeof(global::ProtoModels.StatusMessage), 35}
        ,{typeof(global::ProtoModels.TournamentDAO), 36}
        ,{typeof(global::ProtoModels.TournamentScoreDAO), 37}
        ,{typeof(global::ProtoModels.WinningsDAO), 38}
      };
    }
    #region ProtoModels.SkillType
    /// <summary>
    /// Field 1 is always written, even for Serve, whose wire value is 0. The numbers 0 to 3 are
    /// fixed on the wire, so reordering or renumbering the enum members does not change the
    /// encoding, but changing these literals does. Any value outside the four members throws.
    /// </summary>
    private static void Write(global::ProtoModels.SkillType obj, global::ProtoBuf.ProtoWriter dest)
    {
      // The header is always field 1 with wire type varint, so for Attack the bytes are 0x08
      // (field 1, wire type 0) and then 0x03.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        case global::ProtoModels.SkillType.Serve: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case global::ProtoModels.SkillType.Defence: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case global::ProtoModels.SkillType.Setup: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case global::ProtoModels.SkillType.Attack: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }
    /// <summary>
    /// The incoming value is never read, so the result depends only on the next varint in the
    /// stream. No field header is read here, so the reader must already be positioned on the value
    /// itself.
    /// </summary>
    private static global::ProtoModels.SkillType Read(global::ProtoModels.SkillType value, global::ProtoBuf.ProtoReader source)
    {
      int raw = source.ReadInt32();
      switch(raw)
      {
        case 0: return global::ProtoModels.SkillType.Serve;
        case 1: return global::ProtoModels.SkillType.Defence;
        case 2: return global::ProtoModels.SkillType.Setup;
        case 3: return global::ProtoModels.SkillType.Attack;
        // A number outside 0 to 3 goes to ThrowEnumException together with the raw number. The
        // return after that call only gives this branch a value of the declared type.
        default: source.ThrowEnumException(typeof(global::ProtoModels.SkillType), raw); return default(global::ProtoModels.SkillType);
      }
    }
    #endregion
    #region ProtoModels.StatusMessage
    /// <summary>
    /// Field 1 is sent even when it is false, unlike ackReceived in WinningsDAO. An instance with
    /// success false and an empty message therefore still produces the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(global::ProtoModels.StatusMessage obj, global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted, so an instance of a subclass is rejected instead of being
      // written as its base type.
      if(obj.GetType() != typeof(global::ProtoModels.StatusMessage)) ThrowUnexpectedSubtype(typeof(global::ProtoModels.StatusMessage), obj.GetType());
      bool __pbn__success = obj.success;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(__pbn__success, dest);
      string __pbn__message = obj.message;
      // Null and the empty string are both left out, so a reader cannot tell an empty message from
      // a missing one. Compare TournamentDAO, whose strings are skipped only when null.
      if(__pbn__message != null && __pbn__message != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(__pbn__message, dest);
      }

      // Writes back any unknown fields that Read stored on this instance through
      // AppendExtensionData. This lets fields this code does not recognise survive a read followed
      // by a write.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// obj may be null. In that case the instance is created when the first field arrives and is
    /// registered with the reader through NoteObject. When obj is given, each field read here
    /// overwrites its value, and any field absent from the stream keeps its current value.
    /// </summary>
    private static global::ProtoModels.StatusMessage Read(global::ProtoModels.StatusMessage obj, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or of the current sub item, which ends
      // the loop. A field number that appears twice simply overwrites the earlier value.
      while((num = source.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
          {
            // NoteObject is called right after construction, before any field value is read into
            // the new instance.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.StatusMessage(), source);
            obj.success = source.ReadBoolean();
            break;
          }
          case 2:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.StatusMessage(), source);
            string text = source.ReadString();
            // A null result leaves the current message untouched.
            if(text != null) obj.message = text;
            break;
          }
          // Unknown field numbers are kept on the object as extension data, which Write appends
          // again. The other Read methods here discard them with SkipField instead.
          default:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.StatusMessage(), source);
            source.AppendExtensionData(obj);
            break;
          }
        }
      }
      // A message with no fields at all still yields a new instance rather than null.
      if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.StatusMessage(), source);
      return obj;
    }
    #endregion
    #region ProtoModels.TournamentDAO
    /// <summary>
    /// participants is written as repeated field 1, with one length-delimited LeagueMemberDAO per
    /// element in list order. A null or empty list writes nothing. The integer fields are omitted
    /// when 0, while the string fields are omitted only when null, so an empty stage is still
    /// written as 0x22 0x00 (field 4, wire type 2, length 0).
    /// </summary>
    private static void Write(global::ProtoModels.TournamentDAO obj, global::ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(global::ProtoModels.TournamentDAO)) ThrowUnexpectedSubtype(typeof(global::ProtoModels.TournamentDAO), obj.GetType());
      if(obj.participants != null)
      {
        foreach(global::ProtoModels.LeagueMemberDAO subitem in obj.participants)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // The token returned here must be passed to EndSubItem once the child has been written,
          // which closes the length-delimited block around the nested LeagueMemberDAO.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subitem, dest);
          Write(subitem, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      int __pbn__machesPlayed = obj.machesPlayed;
      if(__pbn__machesPlayed != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__machesPlayed, dest);
      }

      int __pbn__tournamentType = obj.tournamentType;
      if(__pbn__tournamentType != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__tournamentType, dest);
      }

      string __pbn__stage = obj.stage;
      if(__pbn__stage != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(__pbn__stage, dest);
      }

      string __pbn__semiName = obj.semiName;
      if(__pbn__semiName != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(__pbn__semiName, dest);
      }

      string __pbn__quarterName = obj.quarterName;
      if(__pbn__quarterName != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(__pbn__quarterName, dest);
      }

      string __pbn__tirdPlaceName = obj.tirdPlaceName;
      if(__pbn__tirdPlaceName != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(__pbn__tirdPlaceName, dest);
      }

      string __pbn__finalsName = obj.finalsName;
      if(__pbn__finalsName != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(__pbn__finalsName, dest);
      }

      string __pbn__buttonName = obj.buttonName;
      if(__pbn__buttonName != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(__pbn__buttonName, dest);
      }

    }
    /// <summary>
    /// Fields merge into obj when one is passed in. Unknown fields are skipped and not kept, so
    /// writing the object again drops them.
    /// </summary>
    private static global::ProtoModels.TournamentDAO Read(global::ProtoModels.TournamentDAO obj, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            // Items are appended to the existing list rather than replacing it. With 2 members
            // already in participants and 3 on the wire, the list ends with 5. A new list is made
            // only when participants is null.
            var tmp = obj.participants;
            var oldval = tmp;
            if(tmp == null)
            {
              tmp = new global::System.Collections.Generic.List<global::ProtoModels.LeagueMemberDAO>();
            }
            var field = source.FieldNumber;
            // TryReadFieldHeader consumes the next header only when it carries the same field
            // number, so a run of consecutive participants is read in this one loop. A later,
            // separated field 1 re-enters this case and appends again.
            do
            {
              var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              var item = Read((global::ProtoModels.LeagueMemberDAO)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp.Add(item);
            } while (source.TryReadFieldHeader(field));
            // oldval becomes null when the existing list was reused, so the property is assigned
            // only when a new list was created.
            oldval = ReferenceEquals(oldval, tmp) ? null : tmp;
            if(oldval != null) obj.participants = oldval;
            break;
          }
          case 2:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            // When the writer omitted machesPlayed because it was 0, this case never runs, and the
            // field keeps whatever obj already held.
            obj.machesPlayed = source.ReadInt32();
            break;
          }
          case 3:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            obj.tournamentType = source.ReadInt32();
            break;
          }
          case 4:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            string text = source.ReadString();
            if(text != null) obj.stage = text;
            break;
          }
          case 5:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            string text = source.ReadString();
            if(text != null) obj.semiName = text;
            break;
          }
          case 6:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            string text = source.ReadString();
            if(text != null) obj.quarterName = text;
            break;
          }
          case 7:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            string text = source.ReadString();
            if(text != null) obj.tirdPlaceName = text;
            break;
          }
          case 8:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            string text = source.ReadString();
            if(text != null) obj.finalsName = text;
            break;
          }
          case 9:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            string text = source.ReadString();
            if(text != null) obj.buttonName = text;
            break;
          }
          default:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
            // Unknown fields are discarded here rather than stored as extension data.
            source.SkipField();
            break;
          }
        }
      }
      if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentDAO(), source);
      return obj;
    }
    #endregion
    #region ProtoModels.TournamentScoreDAO
    /// <summary>
    /// Only participants is written, as repeated field 1 of ScoreDAO sub messages. A null or empty
    /// list produces an empty message, which Read turns back into a new instance whose participants
    /// are left as the constructor set them.
    /// </summary>
    private static void Write(global::ProtoModels.TournamentScoreDAO obj, global::ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(global::ProtoModels.TournamentScoreDAO)) ThrowUnexpectedSubtype(typeof(global::ProtoModels.TournamentScoreDAO), obj.GetType());
      if(obj.participants != null)
      {
        foreach(global::ProtoModels.ScoreDAO subitem in obj.participants)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subitem, dest);
          Write(subitem, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    /// <summary>
    /// Follows the same merge rule as TournamentDAO. ScoreDAO items are appended to any existing
    /// participants list, and a list is created only when it is null.
    /// </summary>
    private static global::ProtoModels.TournamentScoreDAO Read(global::ProtoModels.TournamentScoreDAO obj, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentScoreDAO(), source);
            var tmp = obj.participants;
            var oldval = tmp;
            if(tmp == null)
            {
              tmp = new global::System.Collections.Generic.List<global::ProtoModels.ScoreDAO>();
            }
            var field = source.FieldNumber;
            do
            {
              var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              var item = Read((global::ProtoModels.ScoreDAO)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp.Add(item);
            } while (source.TryReadFieldHeader(field));
            // The property is set only when a new list replaced a null one. An existing list is
            // filled in place.
            oldval = ReferenceEquals(oldval, tmp) ? null : tmp;
            if(oldval != null) obj.participants = oldval;
            break;
          }
          default:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentScoreDAO(), source);
            source.SkipField();
            break;
          }
        }
      }
      if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.TournamentScoreDAO(), source);
      return obj;
    }
    #endregion
    #region ProtoModels.WinningsDAO
    /// <summary>
    /// winningsLead is nested as field 1 only when it is not null. ackReceived is omitted when
    /// false, so a reader sees a missing field 2 and a false value the same way.
    /// </summary>
    private static void Write(global::ProtoModels.WinningsDAO obj, global::ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(global::ProtoModels.WinningsDAO)) ThrowUnexpectedSubtype(typeof(global::ProtoModels.WinningsDAO), obj.GetType());
      global::ProtoModels.Lead __pbn__winningsLead = obj.winningsLead;
      if(__pbn__winningsLead != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__winningsLead, dest);
        Write(__pbn__winningsLead, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      bool __pbn__ackReceived = obj.ackReceived;
      if(__pbn__ackReceived != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(__pbn__ackReceived, dest);
      }

    }
    private static global::ProtoModels.WinningsDAO Read(global::ProtoModels.WinningsDAO obj, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.WinningsDAO(), source);
            {
              // The existing Lead is handed to Read so its nested fields merge into it instead of
              // replacing it. The property is set only when Read returns a non-null result.
              var tmp = obj.winningsLead;
              var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              tmp = Read(tmp, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              if(tmp != null) obj.winningsLead = tmp;
            }
            break;
          }
          case 2:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.WinningsDAO(), source);
            // When ackReceived was false on write, this case never runs, and the current value of
            // the property stays.
            obj.ackReceived = source.ReadBoolean();
            break;
          }
          default:
          {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.WinningsDAO(), source);
            source.SkipField();
            break;
          }
        }
      }
      // As in the other Read methods, an empty WinningsDAO message still gives a new instance.
      if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.WinningsDAO(), source);
      return obj;
    }
    #endregion
    /// <summary>
    /// The lookup is by exact Type, so a subclass or any type not in knownTypes gets -1.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type type)
    {
      if(knownTypes.TryGetValue(type, out var key)) return key;
      return -1;
    }
    /// <summary>
    /// key is the number GetKeyImpl returned for the value's type. A key outside 0 to 38 falls to
    /// default and writes nothing. Each cast matches the table entry with the same number, so a
    /// value of another type under that key would throw InvalidCastException.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
    {
      switch(key)
      {
        case 0: Write((global::ProtoModels.AchivementDAO)value, dest); break;
        case 1: Write((global::ProtoModels.AchivementsDAO)value, dest); break;
        case 2: Write((global::ProtoModels.ActionLinkType)value, dest); break;
        case 3: Write((global::ProtoModels.ActiveTraining)value, dest); break;
        case 4: Write((global::ProtoModels.AdConfigModel)value, dest); break;
        case 5: Write((global::ProtoModels.AdLogModel)value, dest); break;
        case 6: Write((global::ProtoModels.CareerDAO)value, dest); break;
        case 7: Write((global::ProtoModels.CareerGroupDAO)value, dest); break;
        case 8: Write((global::ProtoModels.CareerGroupStageDAO)value, dest); break;
        case 9: Write((global::ProtoModels.CarrerDAO)value, dest); break;
        case 10: Write((global::ProtoModels.CarrerStageDAO)value, dest); break;
        case 11: Write((global::ProtoModels.CharacterLookProperty)value, dest); break;
        case 12: Write((global::ProtoModels.CloudSyncData)value, dest); break;
        case 13: Write((global::ProtoModels.CloudSyncData.CloudSyncFile)value, dest); break;
        case 14: Write((global::ProtoModels.CloudSyncInfo)value, dest); break;
        case 15: Write((global::ProtoModels.CloudSyncInfo.CloudSyncFileInfo)value, dest); break;
        case 16: Write((global::ProtoModels.CompetitionMessage)value, dest); break;
        case 17: Write((global::ProtoModels.GameScoreDAO)value, dest); break;
        case 18: Write((global::ProtoModels.InAppAdsLogModel)value, dest); break;
        case 19: Write((global::ProtoModels.InAppAdsModel)value, dest); break;
        case 20: Write((global::ProtoModels.InAppPurchaseDAO)value, dest); break;
        case 21: Write((global::ProtoModels.Lead)value, dest); break;
        case 22: Write((global::ProtoModels.Lead.Leaderboard)value, dest); break;
        case 23: Write((global::ProtoModels.Lead.Leaderboard.Prize)value, dest); break;
        case 24: Write((global::ProtoModels.Lead.Leaderboard.Ranking)value, dest); break;
        case 25: Write((global::ProtoModels.LeagueDAO)value, dest); break;
        case 26: Write((global::ProtoModels.LeagueMemberDAO)value, dest); break;
        case 27: Write((global::ProtoModels.MessageAdConfigModel)value, dest); break;
        case 28: Write((global::ProtoModels.OwnedItemDAO)value, dest); break;
        case 29: Write((global::ProtoModels.OwnedItemsDAO)value, dest); break;
        case 30: Write((global::ProtoModels.Pid)value, dest); break;
        case 31: Write((global::ProtoModels.PlayerModel)value, dest); break;
        case 32: Write((global::ProtoModels.ScoreDAO)value, dest); break;
        case 33: Write((global::ProtoModels.SkillLevel)value, dest); break;
        case 34: Write((global::ProtoModels.SkillType)value, dest); break;
        case 35: Write((global::ProtoModels.StatusMessage)value, dest); break;
        case 36: Write((global::ProtoModels.TournamentDAO)value, dest); break;
        case 37: Write((global::ProtoModels.TournamentScoreDAO)value, dest); break;
        case 38: Write((global::ProtoModels.WinningsDAO)value, dest); break;
        default: break;
      }
    }
    /// <summary>
    /// Returns the object produced by the Read for the key, or null for a key outside 0 to 38. The
    /// two enum types go through ReadActionLinkType and ReadSkillType because value is an object
    /// that may be null, and unboxing null to an enum throws.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
      switch(key)
      {
        case 0: return Read((global::ProtoModels.AchivementDAO)value, source);
        case 1: return Read((global::ProtoModels.AchivementsDAO)value, source);
        case 2: return ReadActionLinkType(value, source);
        case 3: return Read((global::ProtoModels.ActiveTraining)value, source);
        case 4: return Read((global::ProtoModels.AdConfigModel)value, source);
        case 5: return Read((global::ProtoModels.AdLogModel)value, source);
        case 6: return Read((global::ProtoModels.CareerDAO)value, source);
        case 7: return Read((global::ProtoModels.CareerGroupDAO)value, source);
        case 8: return Read((global::ProtoModels.CareerGroupStageDAO)value, source);
        case 9: return Read((global::ProtoModels.CarrerDAO)value, source);
        case 10: return Read((global::ProtoModels.CarrerStageDAO)value, source);
        case 11: return Read((global::ProtoModels.CharacterLookProperty)value, source);
        case 12: return Read((global::ProtoModels.CloudSyncData)value, source);
        case 13: return Read((global::ProtoModels.CloudSyncData.CloudSyncFile)value, source);
        case 14: return Read((global::ProtoModels.CloudSyncInfo)value, source);
        case 15: return Read((global::ProtoModels.CloudSyncInfo.CloudSyncFileInfo)value, source);
        case 16: return Read((global::ProtoModels.CompetitionMessage)value, source);
        case 17: return Read((global::ProtoModels.GameScoreDAO)value, source);
        case 18: return Read((global::ProtoModels.InAppAdsLogModel)value, source);
        case 19: return Read((global::ProtoModels.InAppAdsModel)value, source);
        case 20: return Read((global::ProtoModels.InAppPurchaseDAO)value, source);
        case 21: return Read((global::ProtoModels.Lead)value, source);
        case 22: return Read((global::ProtoModels.Lead.Leaderboard)value, source);
        case 23: return Read((global::ProtoModels.Lead.Leaderboard.Prize)value, source);
        case 24: return Read((global::ProtoModels.Lead.Leaderboard.Ranking)value, source);
        case 25: return Read((global::ProtoModels.LeagueDAO)value, source);
        case 26: return Read((global::ProtoModels.LeagueMemberDAO)value, source);
        case 27: return Read((global::ProtoModels.MessageAdConfigModel)value, source);
        case 28: return Read((global::ProtoModels.OwnedItemDAO)value, source);
        case 29: return Read((global::ProtoModels.OwnedItemsDAO)value, source);
        case 30: return Read((global::ProtoModels.Pid)value, source);
        case 31: return Read((global::ProtoModels.PlayerModel)value, source);
        case 32: return Read((global::ProtoModels.ScoreDAO)value, source);
        case 33: return Read((global::ProtoModels.SkillLevel)value, source);
        case 34: return ReadSkillType(value, source);
        case 35: return Read((global::ProtoModels.StatusMessage)value, source);
        case 36: return Read((global::ProtoModels.TournamentDAO)value, source);
        case 37: return Read((global::ProtoModels.TournamentScoreDAO)value, source);
        case 38: return Read((global::ProtoModels.WinningsDAO)value, source);
        default: break;
      }
      return null;
    }
    /// <summary>
    /// Uses the same null handling as ReadSkillType: a null value becomes default(ActionLinkType)
    /// instead of being unboxed.
    /// </summary>
    internal static object ReadActionLinkType(object value, global::ProtoBuf.ProtoReader source)
    {
      if(value != null) return Read((global::ProtoModels.ActionLinkType)value, source);
      return Read(default(global::ProtoModels.ActionLinkType), source);
    }
    /// <summary>
    /// A non-null value is unboxed, and otherwise default(SkillType) is passed. The SkillType Read
    /// ignores that argument either way, so the result comes only from the stream.
    /// </summary>
    internal static object ReadSkillType(object value, global::ProtoBuf.ProtoReader source)
    {
      if(value != null) return Read((global::ProtoModels.SkillType)value, source);
      return Read(default(global::ProtoModels.SkillType), source);
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
