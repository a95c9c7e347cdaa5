/*
 * Defines protobuf-net message contracts for career progress, achievements, winnings, cloud-sync
 * file state and status replies, plus two enums with fixed wire values. The types only hold data,
 * and protobuf-net reads and writes each marked member under its numeric tag. The types nest: a
 * career holds a list of groups, each group holds lists of scores and stages, and sync info holds
 * per-file entries with server states.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoModels {
  [ProtoContract]
  public class CareerGroupDAO  {
    /// <summary>
    /// Tag numbers identify members on the wire, so renumbering or reusing one makes already stored
    /// or sent data load into the wrong member.
    /// </summary>
    [ProtoMember(1)]
    public int playedGames { get; set; }
    [ProtoMember(2)]
    public int wonGames { get; set; }
    [ProtoMember(3)]
    public int bestWonGames { get; set; }
    [ProtoMember(4)]
    public int timesWon { get; set; }
    [ProtoMember(5)]
    public long startWaitTime { get; set; }
    [ProtoMember(6)]
    public long waitDuration { get; set; }
    [ProtoMember(7)]
    public List<GameScoreDAO> scores { get; set; }
    [ProtoMember(8)]
    public List<GameScoreDAO> bestScores { get; set; }
    [ProtoMember(9)]
    public int id { get; set; }
    [ProtoMember(10)]
    public bool isActive { get; set; }
    [ProtoMember(11)]
    public List<CareerGroupStageDAO> stages { get; set; }

    public CareerGroupDAO() {}
  }

  [ProtoContract]
  public class CareerDAO {
    /// <summary>
    /// Nothing here sets this list, so it can be null after construction and readers should allow
    /// for that.
    /// </summary>
    [ProtoMember(1)]
    public List<CareerGroupDAO> groups;

    public CareerDAO() {  }
  }

  [ProtoContract]
  public class AchivementDAO {
    [ProtoMember(1)]
    public int numStepsCompleted { get; set; }
    [ProtoMember(2)]
    public int numStepsReported { get; set; }
    [ProtoMember(3)]
    public string name { get; set; }
    [ProtoMember(4)]
    public int numStepsSync { get; set; }

    public AchivementDAO() {}
  }

  [ProtoContract]
  public class AchivementsDAO {
    [ProtoMember(1)]
    public List<AchivementDAO> achivements { get;set; }

    public AchivementsDAO() {}
  }

  [ProtoContract]
  public class WinningsDAO {
    [ProtoMember(1)]
    public Lead winningsLead { get;set; }

    [ProtoMember(2)]
    public bool ackReceived { get;set; }

    public WinningsDAO() {}
  }

  [ProtoContract]
  public class Lead {
    [ProtoContract]
    public class Leaderboard {
      [ProtoContract]
      public class Prize {}

      [ProtoContract]
      public class Ranking {}
    }
  }

  [ProtoContract]
  public class CloudSyncInfo {
    [ProtoMember(1)]
    public List<CloudSyncFileInfo> files { get; set; }

    public CloudSyncInfo() {}

    [ProtoContract]
    public class CloudSyncFileInfo {
      [ProtoMember(1)]
      public string filename { get; set; }

      /// <summary>
      /// Both server states use the nested CloudSyncFile contract, which is why it is named through
      /// its outer CloudSyncData class.
      /// </summary>
      [ProtoMember(2)]
      public CloudSyncData.CloudSyncFile previousServerState { get; set; }

      [ProtoMember(3)]
      public CloudSyncData.CloudSyncFile serverState { get; set; }

      [ProtoMember(4)]
      public string localGuid { get; set; }

      [ProtoMember(5)]
      public bool isInConflict { get; set; }

      public CloudSyncFileInfo () {}
    }
  }

  [ProtoContract]
  public class CloudSyncData {
    [ProtoContract]
    public class CloudSyncFile {}
  }

  /// <summary>
  /// Deriving from Extensible lets protobuf-net keep fields whose tags this class does not declare,
  /// so they survive a read followed by a write.
  /// </summary>
  [ProtoContract]
  public class StatusMessage : Extensible {
    /// <summary>
    /// IsRequired makes protobuf-net always write success, even when it is false and would
    /// otherwise be left out as the default.
    /// </summary>
    [ProtoMember(1, IsRequired = true)]
    public bool success { get; set; }

    [ProtoMember(2)]
    [DefaultValue("")]
    public string message { get; set; }
  }

  [ProtoContract]
  public class CompetitionMessage {}

  [ProtoContract]
  public class Pid {}

  /// <summary>
  /// Explicit Value settings fix each member's wire number, so reordering members leaves existing
  /// data unchanged.
  /// </summary>
  [ProtoContract]
  public enum ActionLinkType {
    [ProtoEnum(Name = "AppLink", Value = 0)]
    AppLink,

    [ProtoEnum(Name = "PublisherLink", Value = 1)]
    PublisherLink
  }

  [ProtoContract]
  public enum SkillType {
    [ProtoEnum(Name = "Serve", Value = 0)]
    Serve,

    [ProtoEnum(Name = "Defence", Value = 1)]
    Defence,

    [ProtoEnum(Name = "Setup", Value = 2)]
    Setup,

    [ProtoEnum(Name = "Attack", Value = 3)]
    Attack
  }
}
