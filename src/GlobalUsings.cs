// The runtime's namespace for every file, and the other spellings of the one channel class.
global using msIProtobuf;
global using ServerEndpoint = PlayerIOClient.Internal.identifier105;
global using PlayerIOChannel = PlayerIOClient.Internal.identifier105;
global using ChannelSerializer = PlayerIOClient.Internal.identifier105;
global using CrapSerializer = PlayerIOClient.Internal.identifier105;
global using Helpers = PlayerIOClient.Internal.identifier29;
