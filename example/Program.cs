/*
 * Drives HttpChannel and BigDB against an ApiServerStub on a loopback port, one step at a time.
 * Each step first gives the server a reply or an error for a method id, then makes the channel
 * call and prints what came back. The steps cover authentication, creating or joining a room,
 * listing rooms, a PayVault payment-info request and a CreateRoom that fails. The last step loads
 * a BigDB object and saves it, then decodes and prints the save request the server received. The
 * using block disposes the server when the run ends, including when an exception escapes it.
 */
using System;
using System.Collections.Generic;
using ApiServer;
using PlayerIOClient;
using PlayerIOClient.Internal;

// Runs the library against the API stand-in on a free loopback port: the stand-in's URL is the
// channel's base URL setting.
using (var server = new ApiServerStub())
{
    // HttpChannel trims any trailing '/' from this URL and posts each call to the URL followed by
    // "/" and the method id.
    var channel = new HttpChannel(server.Url);

    // Each reply is set before the call that is to receive it, and every later step keeps the same
    // order.
    server.SetReply(13, new PlayerIOChannel.AuthenticateOutput { Token = "token-1", UserId = "user-1" });
    var auth = channel.Authenticate("game-1", "public", new Dictionary<string, string> { { "userId", "user-1" } }, null, "example", null, null);
    Console.WriteLine("Authenticate: token " + auth.Token + ", user id " + auth.UserId);

    server.SetReply(27, new PlayerIOChannel.CreateJoinRoomOutput
    {
        RoomId = "room-1", JoinKey = "join-key-1",
        Endpoints = new List<PlayerIOChannel.ServerEndpoint> { new PlayerIOChannel.ServerEndpoint { Address = "game-server-1", Port = 8184 } },
    });
    var joined = channel.CreateJoinRoom("room-1", "lobby", true, null, null, false);
    Console.WriteLine("CreateJoinRoom: room " + joined.RoomId + ", join key " + joined.JoinKey);
    foreach (var endpoint in joined.Endpoints)
    {
        Console.WriteLine("  endpoint " + endpoint.Address + ":" + endpoint.Port);
    }

    server.SetReply(30, new PlayerIOChannel.ListRoomsOutput
    {
        Rooms = new List<PlayerIOChannel.RoomListEntry>
        {
            new PlayerIOChannel.RoomListEntry { Id = "room-1", RoomType = "lobby", OnlineUsers = 3, RoomData = new List<PlayerIOChannel.KeyValuePair> { new PlayerIOChannel.KeyValuePair { Key = "map", Value = "forest" } } },
            new PlayerIOChannel.RoomListEntry { Id = "room-2", RoomType = "lobby", OnlineUsers = 0 },
        },
    });
    // room-2 carries no RoomData, so the print falls back to "none" instead of passing a null list
    // to string.Join, which would throw.
    foreach (var room in channel.ListRooms("lobby", null, 10, 0, false))
    {
        Console.WriteLine("ListRooms: " + room.Id + " (" + room.RoomType + "), " + room.OnlineUsers + " online, data: "
            + (room.RoomData == null ? "none" : string.Join(", ", room.RoomData)));
    }

    server.SetReply(181, new PlayerIOChannel.PayVaultPaymentInfoOutput
    {
        ProviderArguments = new List<PlayerIOChannel.KeyValuePair> { new PlayerIOChannel.KeyValuePair { Key = "checkoutUrl", Value = "checkout-1" } },
    });
    foreach (var entry in channel.PayVaultPaymentInfo("provider-1", new Dictionary<string, string> { { "coinamount", "100" } }, null))
    {
        Console.WriteLine("PayVaultPaymentInfo: " + entry.Key + " = " + entry.Value);
    }

    // With an error set for this method id, HttpChannel gets a reply whose first byte is not 1 and
    // throws the error read from it. The catch below prints that error's code and message.
    server.SetError(21, ErrorCode.GeneralError, "The room type is not known");
    try
    {
        channel.CreateRoom("room-3", "unknown", true, null, false);
    }
    catch (PlayerIOError error)
    {
        Console.WriteLine("CreateRoom failed: " + error.ErrorCode + ": " + error.Message);
    }

    server.SetReply(85, new PlayerIOChannel.LoadByIdsOutput
    {
        objects_ = new List<PlayerIOChannel.OutputObject>
        {
            new PlayerIOChannel.OutputObject
            {
                key_ = "user-1", version_ = "1",
                properties_ = new List<PlayerIOChannel.ObjectProperty>
                {
                    new PlayerIOChannel.ObjectProperty { name_ = "name", value_ = new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.String, string_ = "Ann" } },
                    new PlayerIOChannel.ObjectProperty { name_ = "coins", value_ = new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Int, int_ = 10 } },
                },
            },
        },
    });
    server.SetReply(88, new PlayerIOChannel.SaveOutput { Versions = new List<string> { "2" } });
    // The object printed here comes from the LoadByIdsOutput set above: key user-1 at version 1,
    // with name "Ann" and coins 10.
    var player = new BigDB(channel).Load("PlayerObjects", "user-1");
    Console.WriteLine("BigDB.Load: " + player);
    // The loaded 10 plus 5 gives 15 for coins before the save.
    player.Set("coins", player.GetInt("coins") + 5);
    player.Save(true);
    // Reads back the request that reached method id 88 and decodes it as a SaveInput, so the
    // output shows what Save actually sent.
    var save = server.LastRequest(88).Decode<PlayerIOChannel.SaveInput>();
    foreach (var changeset in save.changesets_)
    {
        // lockType_ belongs to the whole SaveInput, so every changeset line prints the same lock
        // value.
        Console.WriteLine("Save received: " + changeset.type_ + "/" + changeset.key_ + " at version " + changeset.version_ + ", lock " + save.lockType_);
        foreach (var property in changeset.properties_)
        {
            Console.WriteLine("  " + property.name_ + " = " + property.value_.int_);
        }
    }
}
