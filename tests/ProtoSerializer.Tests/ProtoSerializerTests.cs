/*
 * Checks ProtoSerializer against protobuf-net's own reflection-built RuntimeTypeModel. Each type
 * in the models assembly marked [ProtoContract] is filled by reflection, and its bytes must match
 * a fresh RuntimeTypeModel's and survive both reading back and DeepClone unchanged. Fact tests
 * then cover enums at the root, unknown fields, merging into an existing object, out-of-range enum
 * values and refused types. All tests share one static serializer through the Bytes and Read
 * helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoModels;
using Xunit;

public class ProtoSerializerTests
{
    private static readonly ProtoSerializer model = new ProtoSerializer();

    /// <summary>
    /// Passing false to IsDefined means only types carrying the attribute themselves become theory
    /// cases.
    /// </summary>
    public static IEnumerable<object[]> ContractTypes() =>
        typeof(PlayerModel).Assembly.GetTypes()
            .Where(t => t.IsDefined(typeof(ProtoContractAttribute), false))
            .Select(t => new object[] { t });

    /// <summary>
    /// Takes any TypeModel so one value can be written by both ProtoSerializer and RuntimeTypeModel
    /// and the arrays compared.
    /// </summary>
    private static byte[] Bytes(TypeModel typeModel, object value)
    {
        var stream = new MemoryStream();
        typeModel.Serialize(stream, value);
        return stream.ToArray();
    }

    private static T Read<T>(byte[] bytes, T existing = null) where T : class =>
        (T)model.Deserialize(new MemoryStream(bytes), existing, typeof(T));

    // Sets every [ProtoMember] to a value other than its default, told apart by its tag; lists get
    // two filled items.
    private static object Fill(Type type, int tag = 0)
    {
        // The tag keeps members of one type distinct: at tag 2 this gives 302, a long gives 2^40 +
        // 2, a float 2.5 and a string "text2".
        if (type == typeof(int)) return 300 + tag;
        if (type == typeof(long)) return (1L << 40) + tag;
        if (type == typeof(float)) return tag + 0.5f;
        if (type == typeof(bool)) return true;
        if (type == typeof(string)) return "text" + tag;
        if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
        // Types reaching this line need a public parameterless constructor.
        object value = Activator.CreateInstance(type);
        // Lists are handled before the member walk, and their two items use tag and tag + 1, so a
        // string list at tag 4 holds "text4" and "text5".
        if (value is IList list)
        {
            Type item = type.GetGenericArguments()[0];
            list.Add(Fill(item, tag));
            list.Add(Fill(item, tag + 1));
            return list;
        }
        foreach (MemberInfo member in type.GetMembers().Where(m => m.IsDefined(typeof(ProtoMemberAttribute))))
        {
            int memberTag = member.GetCustomAttribute<ProtoMemberAttribute>().Tag;
            if (member is PropertyInfo property) property.SetValue(value, Fill(property.PropertyType, memberTag));
            else if (member is FieldInfo field) field.SetValue(value, Fill(field.FieldType, memberTag));
        }
        return value;
    }

    [Theory]
    [MemberData(nameof(ContractTypes))]
    public void EachContractWritesTheRuntimeModelsBytesAndReadsThemBack(Type type)
    {
        Assert.True(model.IsDefined(type));
        object value = Fill(type);
        byte[] bytes = Bytes(model, value);
        // RuntimeTypeModel.Create builds its model from the attributes, so equal bytes show
        // ProtoSerializer writes what plain protobuf-net would.
        Assert.Equal(Bytes(RuntimeTypeModel.Create(), value), bytes);
        object back = model.Deserialize(new MemoryStream(bytes), null, type);
        // Writing the read-back object again must give the same bytes, so nothing is lost on
        // reading.
        Assert.Equal(bytes, Bytes(model, back));
        Assert.Equal(bytes, Bytes(model, model.DeepClone(value)));
    }

    [Theory]
    [InlineData(SkillType.Serve)]
    [InlineData(SkillType.Defence)]
    [InlineData(SkillType.Setup)]
    [InlineData(SkillType.Attack)]
    [InlineData(ActionLinkType.AppLink)]
    [InlineData(ActionLinkType.PublisherLink)]
    public void EnumsAreWrittenAndReadAsRootValues(object value)
    {
        byte[] bytes = Bytes(model, value);
        Assert.Equal(Bytes(RuntimeTypeModel.Create(), value), bytes);
        Assert.Equal(value, model.Deserialize(new MemoryStream(bytes), null, value.GetType()));
    }

    [Fact]
    public void StatusMessageKeepsUnknownFieldsAndWritesSuccessAlways()
    {
        // Reading and rewriting must reproduce the input exactly, so StatusMessage keeps fields it
        // has no member for.
        byte[] withUnknown = { 0x08, 0x01, 0x48, 0x05 };
        Assert.Equal(withUnknown, Bytes(model, Read<StatusMessage>(withUnknown)));
        // The output is not empty although success is false and message empty, so success is
        // written even at its default.
        Assert.Equal(new byte[] { 0x08, 0x00 }, Bytes(model, new StatusMessage { success = false, message = "" }));
    }

    [Fact]
    public void OtherContractsDropUnknownFields()
    {
        byte[] withUnknown = { 0x48, 0x05, 0x18, 0x03 };
        // Only the second pair survives, so LeagueMemberDAO discards what it cannot map.
        Assert.Equal(new byte[] { 0x18, 0x03 }, Bytes(model, Read<LeagueMemberDAO>(withUnknown)));
    }

    [Fact]
    public void ReadingIntoAnExistingObjectMergesIntoIt()
    {
        var existing = new LeagueDAO { participants = new List<LeagueMemberDAO> { new LeagueMemberDAO { name = "old" } }, leagueLevel = 3 };
        var message = new LeagueDAO { participants = new List<LeagueMemberDAO> { new LeagueMemberDAO { name = "new" } }, machesPlayed = 4 };
        // The list gains the new item after the old one, while leagueLevel keeps 3 because the
        // message left it at its default and so never wrote it.
        Assert.Same(existing, Read(Bytes(model, message), existing));
        Assert.Equal(new[] { "old", "new" }, existing.participants.Select(p => p.name));
        Assert.Equal(3, existing.leagueLevel);
        Assert.Equal(4, existing.machesPlayed);

        var state = new CloudSyncData.CloudSyncFile();
        var info = new CloudSyncInfo.CloudSyncFileInfo { serverState = state };
        // The nested object must be merged into the existing one, not replaced.
        Read(Bytes(model, new CloudSyncInfo.CloudSyncFileInfo { serverState = new CloudSyncData.CloudSyncFile() }), info);
        Assert.Same(state, info.serverState);

        // Empty input still yields a new object rather than null.
        Assert.NotNull(Read<PlayerModel>(new byte[0]));
    }

    [Fact]
    public void AWireValueOutsideAnEnumThrows()
    {
        // The same bytes fail both inside a SkillLevel and as a root SkillType.
        Assert.Throws<ProtoException>(() => Read<SkillLevel>(new byte[] { 0x08, 0x07 }));
        Assert.Throws<ProtoException>(() => model.Deserialize(new MemoryStream(new byte[] { 0x08, 0x07 }), null, typeof(SkillType)));
    }

    /// <summary>
    /// A subclass the model was never told about, placed in a list of its base type.
    /// </summary>
    private class DerivedMember : LeagueMemberDAO { }

    [Fact]
    public void SubclassesAndUnknownTypesAreRefused()
    {
        var tournament = new TournamentDAO { participants = new List<LeagueMemberDAO> { new DerivedMember() } };
        Assert.Throws<InvalidOperationException>(() => Bytes(model, tournament));
        Assert.Throws<InvalidOperationException>(() => Bytes(model, new MyClass()));
    }
}
