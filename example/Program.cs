/*
 * Writes and reads back through one ProtoSerializer; the write sits in its own using block so the
 * file is closed before File.OpenRead reopens it, and the result is cast because Deserialize
 * returns object for the type passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using ProtoModels;

// Saves a player to the file named by the first argument, then loads it back and prints it.
string path = args.Length > 0 ? args[0] : "player.bin";
var serializer = new ProtoSerializer();

var player = new PlayerModel
{
    name = "Ana",
    coins = 250,
    skills = new List<SkillLevel> { new SkillLevel { type = SkillType.Attack, level = 3.5f } },
    purchases = new List<InAppPurchaseDAO> { new InAppPurchaseDAO { coins = 100, purchasedSomething = true } },
};
using (FileStream file = File.Create(path))
{
    serializer.Serialize(file, player);
}

PlayerModel loaded;
using (FileStream file = File.OpenRead(path))
{
    // Passing null instead of an existing object makes Deserialize build a new PlayerModel.
    loaded = (PlayerModel)serializer.Deserialize(file, null, typeof(PlayerModel));
}
Console.WriteLine($"name: {loaded.name}, coins: {loaded.coins}");
foreach (SkillLevel skill in loaded.skills)
{
    Console.WriteLine($"skill: {skill.type} {skill.level}");
}
foreach (InAppPurchaseDAO purchase in loaded.purchases)
{
    Console.WriteLine($"purchase: {purchase.coins} coins, purchased something: {purchase.purchasedSomething}");
}
