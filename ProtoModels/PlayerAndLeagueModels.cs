/*
 * Plain protobuf-net data contracts with no logic. Each ProtoMember number is the field's wire
 * tag, so serialized data is matched to properties by that number, not by name or declaration
 * order. PlayerModel nests lists of SkillLevel, ActiveTraining, CharacterLookProperty and
 * InAppPurchaseDAO. LeagueDAO and TournamentDAO both hold LeagueMemberDAO lists,
 * TournamentScoreDAO holds ScoreDAO entries, and CarrerDAO holds CarrerStageDAO entries.
 * Renumbering or reusing a tag stops data written under the old numbers from landing in the right
 * properties.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{

public class MyClass {
}

/// <summary>
/// Pairs a SkillType with a float level, so one PlayerModel.skills list can hold an entry per skill
/// type instead of a property per skill.
/// </summary>
[ProtoContract]
public class SkillLevel
{
    [ProtoMember(1)]
    public SkillType type { get; set; }
    [ProtoMember(2)]
    public float level { get; set; }
}

[ProtoContract]
public class ActiveTraining
{
    /// <summary>
    /// Identifies the training, while startTime is a long alongside it, so one element records
    /// which training began and when.
    /// </summary>
    [ProtoMember(1)]
    public int id { get; set; }
    [ProtoMember(2)]
    public long startTime { get; set; }
}

[ProtoContract]
public class CharacterLookProperty
{
    [ProtoMember(1)]
    public int type { get; set; }
    [ProtoMember(2)]
    public int activeIndex { get; set; }
}

/// <summary>
/// Flat record of every serialized player field, tagged 1 to 58 with no gaps. A field written under
/// a tag missing from this class is not mapped to any property here.
/// </summary>
[ProtoContract]
public class PlayerModel
{
    [ProtoMember(1)]
    public bool shownTutorial { get; set; }

    [ProtoMember(2)]
    public bool playerRatedApp { get; set; }

    [ProtoMember(3)]
    public int coinCount { get; set; }

    [ProtoMember(4)]
    public bool shownMainMenuTutorial { get; set; }

    [ProtoMember(5)]
    public int score { get; set; }

    [ProtoMember(6)]
    public int leagueGamesPlayed { get; set; }

    [ProtoMember(7)]
    public int arcadeGamesPlayed { get; set; }

    [ProtoMember(8)]
    public bool playerLikedFacebookPage { get; set; }

    [ProtoMember(9)]
    public int coins { get; set; }

    [ProtoMember(10)]
    public bool starsForCoinsTipShown { get; set; }

    [ProtoMember(11)]
    public long creationTime { get; set; }

    [ProtoMember(12)]
    public int usedShoe { get; set; }

    [ProtoMember(13)]
    public int usedRacket { get; set; }

    [ProtoMember(14)]
    public int numBalls { get; set; }

    [ProtoMember(15)]
    public long lastBallsDelivery { get; set; }

    [ProtoMember(16)]
    public bool leagueTutorialShown { get; set; }

    [ProtoMember(17)]
    public bool spinTutorialShown { get; set; }

    [ProtoMember(18)]
    public bool multiplayerMatchPlayed { get; set; }

    [ProtoMember(19)]
    public int multiplayerWins { get; set; }

    [ProtoMember(20)]
    public int multiplayerLoses { get; set; }

    [ProtoMember(21)]
    public long timeStartedCollectingPoints { get; set; }

    [ProtoMember(22)]
    public long countryPoints { get; set; }

    [ProtoMember(23)]
    public long rankingsScore { get; set; }

    [ProtoMember(24)]
    public long competitionStart { get; set; }

    [ProtoMember(25)]
    public long competitionEnd { get; set; }

    [ProtoMember(26)]
    public int usedCourt { get; set; }

    [ProtoMember(27)]
    public int usedLook { get; set; }

    [ProtoMember(28)]
    public int usedCameraView { get; set; }

    /// <summary>
    /// Lists here are nested messages. An empty list writes no elements, so after a round trip it
    /// can come back null rather than empty, and readers should check for null.
    /// </summary>
    [ProtoMember(29)]
    public List<SkillLevel> skills { get; set; }

    [ProtoMember(30)]
    public int skillPoints { get; set; }

    /// <summary>
    /// Three properties share the ActiveTraining element type (tags 31, 34 and 35). Each list is
    /// serialized separately, so the same id can appear in more than one of them.
    /// </summary>
    [ProtoMember(31)]
    public List<ActiveTraining> trainings { get; set; }

    [ProtoMember(32)]
    public string name { get; set; }

    [ProtoMember(33)]
    public int flag { get; set; }

    [ProtoMember(34)]
    public List<ActiveTraining> trainingsCooldown { get; set; }

    [ProtoMember(35)]
    public List<ActiveTraining> trainingsToDisplay { get; set; }

    [ProtoMember(36)]
    public List<CharacterLookProperty> look { get; set; }

    [ProtoMember(37)]
    public bool lookChosen { get; set; }

    [ProtoMember(38)]
    public long lastTimeTookEnergy { get; set; }
    [ProtoMember(39)]
    public float energy { get; set; }
    [ProtoMember(40)]
    public float energyDrinkCount { get; set; }
    [ProtoMember(41)]
    public bool energyDrinkGiven { get; set; }
    [ProtoMember(42)]
    public int version { get; set; }
    /// <summary>
    /// Each element is a nested InAppPurchaseDAO message, so purchase records travel inside the
    /// player data rather than as a separate message.
    /// </summary>
    [ProtoMember(43)]
    public List<InAppPurchaseDAO> purchases { get; set; }
    [ProtoMember(44)]
    public bool notificationsOff { get; set; }

    [ProtoMember(45)]
    public float eloRating { get; set; }

    [ProtoMember(46)]
    public long idNum { get; set; }

    [ProtoMember(47)]
    public long timeToNextFreeCoins { get; set; }

    [ProtoMember(48)]
    public float gamesWon { get; set; }
    [ProtoMember(49)]
    public long timeToNextDailyCoins { get; set; }
    [ProtoMember(50)]
    public int DailyCoinsCount { get; set; }
    [ProtoMember(51)]
    public List<string> multiplayerMessages { get; set; }
    [ProtoMember(52)]
    public int giraffeDollars { get; set; }
    [ProtoMember(53)]
    public int practiceModeGamesPlayed { get; set; }

    [ProtoMember(54)]
    public int x01ModeGamesPlayed { get; set; }

    [ProtoMember(55)]
    public int aroundTheClockGamesPlayed { get; set; }

    [ProtoMember(56)]
    public int aiGamesPlayed { get; set; }

    [ProtoMember(57)]
    public int passAndPlayGamesPlayed { get; set; }

    /// <summary>
    /// Highest tag in this class. A new property needs a fresh number such as 59, not a reused one.
    /// </summary>
    [ProtoMember(58)]
    public string pid { get; set; }


}

//DAO for use when purchasing in app
[ProtoContract]
public class InAppPurchaseDAO
{
    //Number of coins being bought
    [ProtoMember(1)]
    public int coins { get; set; }

    //Tells whether this purchase brought player any in-game goods
    [ProtoMember(2)]
    public bool purchasedSomething { get; set; }
}

//DAO for use in character management
[ProtoContract]
public class OwnedItemDAO
{
    [ProtoMember(1)]
    public string name { get; set; }
}

/// <summary>
/// Wraps the list in its own message so the collection can be serialized as a single top-level
/// object.
/// </summary>
[ProtoContract]
public class OwnedItemsDAO
{
    [ProtoMember(1)]
    public List<OwnedItemDAO> ownedItems { get; set; }
}

/// <summary>
/// Shared element type for both LeagueDAO.participants and TournamentDAO.participants, so a tag
/// change here affects both stored formats.
/// </summary>
[ProtoContract]
public class LeagueMemberDAO
{
    [ProtoMember(1)]
    public string name { get; set; }

    [ProtoMember(2)]
    public bool isHuman { get; set; }

    [ProtoMember(3)]
    public int flag { get; set; }

    [ProtoMember(4)]
    public int wins { get; set; }

    [ProtoMember(5)]
    public int points { get; set; }

    [ProtoMember(6)]
    public int difficulty { get; set; }

    [ProtoMember(7)]
    public int prevRank { get; set; }
}

[ProtoContract]
public class LeagueDAO
{
    /// <summary>
    /// Order of this list is preserved through serialization, so any ranking by position survives a
    /// round trip.
    /// </summary>
    [ProtoMember(1)]
    public List<LeagueMemberDAO> participants { get; set; }

    //Number of matches played
    [ProtoMember(2)]
    public int machesPlayed { get; set; }

    //When next match can be started
    [ProtoMember(3)]
    public long nextMatchActiveTime { get; set; }

    /// <summary>
    /// Tags 4 and 5 follow the commented members 2 and 3, so the numbers stay contiguous from 1 to
    /// 5.
    /// </summary>
    [ProtoMember(4)]
    public long creationTime { get; set; }
    [ProtoMember(5)]
    public int leagueLevel { get; set; }
}

[ProtoContract]
public class TournamentDAO
{
    //Participants that have to be played with in this tournament
    [ProtoMember(1)]
    public List<LeagueMemberDAO> participants { get; set; }

    //Number of matches participant has played
    [ProtoMember(2)]
    public int machesPlayed { get; set; }

    //Type of the current tournament
    [ProtoMember(3)]
    public int tournamentType { get; set; }

    /// <summary>
    /// Tags 4 to 9 are plain strings stored with the tournament, so they round-trip exactly as set.
    /// </summary>
    [ProtoMember(4)]
    public string stage { get; set; }

    [ProtoMember(5)]
    public string semiName { get; set; }

    [ProtoMember(6)]
    public string quarterName { get; set; }

    [ProtoMember(7)]
    public string tirdPlaceName { get; set; }

    [ProtoMember(8)]
    public string finalsName { get; set; }

    [ProtoMember(9)]
    public string buttonName { get; set; }
}

/// <summary>
/// One entry per tournamentType, holding separate gold, silver and bronze counts. Nothing in the
/// contract prevents two entries with the same tournamentType.
/// </summary>
[ProtoContract]
public class ScoreDAO
{
    [ProtoMember(1)]
    public int tournamentType { get; set; }

    [ProtoMember(2)]
    public int gold { get; set; }

    [ProtoMember(3)]
    public int silver { get; set; }

    [ProtoMember(4)]
    public int bronze { get; set; }
}

[ProtoContract]
public class TournamentScoreDAO
{
    [ProtoMember(1)]
    public List<ScoreDAO> participants { get; set; }
}

/// <summary>
/// Stage results are keyed by the name string, so a lookup matches only on an exact name.
/// </summary>
[ProtoContract]
public class CarrerStageDAO {
    [ProtoMember(1)]
    public string name { get; set; }

    [ProtoMember(2)]
    public int stars { get; set; }

    [ProtoMember(3)]
    public int bestScore { get; set; }

    [ProtoMember(4)]
    public int timesPlayed { get; set; }
}

/// <summary>
/// Holds the per-stage list together with a flag and name, in the same pattern as LeagueMemberDAO
/// and PlayerModel.
/// </summary>
[ProtoContract]
public class CarrerDAO
{
    [ProtoMember(1)]
    public List<CarrerStageDAO> stages { get; set; }

    [ProtoMember(2)]
    public int flag { get; set; }

    [ProtoMember(3)]
    public string name { get; set; }
}

/// <summary>
/// Uses public fields rather than properties. protobuf-net serializes both as long as they carry
/// ProtoMember tags.
/// </summary>
[ProtoContract]
public class GameScoreDAO
{
    [ProtoMember(1)]
    public int player1Pts;
    [ProtoMember(2)]
    public int player1Games;
    [ProtoMember(3)]
    public int player2Pts;
    [ProtoMember(4)]
    public int player2Games;
}

/// <summary>
/// Holds only counters, tagged 1 and 2, with no name or identifier inside the message itself.
/// </summary>
[ProtoContract]
public class CareerGroupStageDAO
{
    [ProtoMember(1)]
    public int timesPlayed { get; set; }

    [ProtoMember(2)]
    public int stars { get; set; }
}
}
