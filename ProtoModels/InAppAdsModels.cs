using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    /// <summary>
    /// Field numbers in these contracts are the wire identity used by protobuf-net, so renumbering
    /// or reusing a number breaks data already saved or received from the server.
    /// </summary>
    [ProtoContract]
    public class AdConfigModel
    {
        [ProtoMember(1)]
        public string actionLink;
        [ProtoMember(2)]
        public ActionLinkType linkType;
        [ProtoMember(3)]
        public string iconImage;
        [ProtoMember(4)]
        public string badgeImage;//Only for footer icons
        /// <summary>
        /// Weight scales how often this ad is picked relative to others; it is expected to fall
        /// toward minWeight as impressions and clicks accumulate.
        /// </summary>
        [ProtoMember(5)]
        public float weight; //Tells how often this ad should be shown
        [ProtoMember(6)]
        public float minWeight; //minimum ad weight
        /// <summary>
        /// Used together with AdLogModel.timesShown: once the shown count reaches this value the ad
        /// sits at minWeight.
        /// </summary>
        [ProtoMember(7)]
        public int impressionsToMinWeight; //How many times this ad had to be shown to have minimum weight
        /// <summary>
        /// Compared against AdLogModel.timesClicked in the same way as impressionsToMinWeight.
        /// </summary>
        [ProtoMember(8)]
        public int clicksToMinWeight; //How many clicks on this ad had to be registered to have minimum weight
        [ProtoMember(9)]
        public int groupIndex;
    }
    
    [ProtoContract]
    public class MessageAdConfigModel
    {
        [ProtoMember(1)]
        public string actionLink;
        [ProtoMember(2)]
        public ActionLinkType linkType;
        [ProtoMember(3)]
        public string iconImage;
        [ProtoMember(4)]
        public string screenshotImage;
        [ProtoMember(5)]
        public int minVersion;
        [ProtoMember(6)]
        public int playedGamesBeforeShow;
        [ProtoMember(7)]
        public int maxNumShows;
        [ProtoMember(8)]
        public int playedGamesBeforeShowAgain;
        [ProtoMember(9)]
        public string adUID;
        [ProtoMember(10)]
        public string title;
        [ProtoMember(11)]
        public string subtitle;
        [ProtoMember(12)]
        public string message;

    }

    /// <summary>
    /// Settings block sent by the ads server; lists may arrive null when the server sends no
    /// entries, since protobuf-net leaves absent repeated fields unset.
    /// </summary>
    [ProtoContract]
    public class InAppAdsModel
    {
        [ProtoMember(1)]
        public List<AdConfigModel> adConfig { get; set; }
        /// <summary>
        /// Delay before the next poll of the ads server, counted from
        /// lastSuccessfullsuccessPollUnixTimestamp in InAppAdsLogModel.
        /// </summary>
        [ProtoMember(2)]
        public long secondsTillPoll { get; set; }
        [ProtoMember(3)]
        public string serverURL { get; set; }
        [ProtoMember(4)]
        public string campaignName { get; set; }
        [ProtoMember(5)]
        public int columnsTip { get; set; }
        [ProtoMember(6)]
        public List<MessageAdConfigModel> adMessageConfig { get; set; }

    }

    /// <summary>
    /// One log entry per ad, matched to AdConfigModel by link; keep adLink equal to actionLink or
    /// counts are lost.
    /// </summary>
    [ProtoContract]
    public class AdLogModel
    {
        [ProtoMember(1)]
        public string adLink { get; set; }
        [ProtoMember(2)]
        public int timesShown { get; set; }
        [ProtoMember(3)]
        public int timesClicked { get; set; }
        [ProtoMember(4)]
        public int gamesPlayedWhenLastClick { get; set; } //Tells how many games had been played when this ad was clicked last time
    }

    /// <summary>
    /// Stored locally and kept across config refreshes, so shown and click counts survive a new
    /// campaign.
    /// </summary>
    [ProtoContract]
    public class InAppAdsLogModel
    {
        [ProtoMember(1)]
        public List<AdLogModel> adLog { get; set; }
        [ProtoMember(2)]
        public long lastSuccessfullsuccessPollUnixTimestamp { get; set; } //Tells When was last time successfull pull was issued to ads poll api
        [ProtoMember(3)]
        public int lastInterstitialClick { get; set; } //Tells Games played count at last interstitial button click
    }
}
