// The other spellings of the runtime's types and of the one channel class.
global using msIProtobuf;
global using identifier988 = msIProtobuf.WireFormat.WireType;
global using WireType = msIProtobuf.WireFormat.WireType;
global using ProtocolErrors = msIProtobuf.WireFormat;
global using ParseException = msIProtobuf.identifier1003.identifier1004;
global using RpcError = msIProtobuf.identifier1003.identifier1004;
global using IProtoMessage = msIProtobuf.identifier984;      // ChannelSerializer.cs
global using SerializerBase = msIProtobuf.identifier984;     // CrapSerializer*.cs
global using GeneratedMessage = msIProtobuf.identifier984;   // PlayerIOChannel.cs
global using IMessage = msIProtobuf.identifier984;           // ServerEndpoint.cs
global using IWriteMessage = msIProtobuf.identifier1010;
global using ProtocolWriter = msIProtobuf.identifier1010;
global using ICodedOutputStream = msIProtobuf.identifier1010;
global using Reader = msIProtobuf.identifier1008;
global using ProtocolReader = msIProtobuf.identifier1008;
global using ICodedInputStream = msIProtobuf.identifier1008;
global using Writer = msIProtobuf.identifier1009;
global using ProtocolSize = msIProtobuf.identifier1009;
global using CodedOutputStream = msIProtobuf.identifier1009;
global using ProtocolParser = msIProtobuf.identifier1009;
global using ServerEndpoint = PlayerIOClient.Internal.identifier105;
global using PlayerIOChannel = PlayerIOClient.Internal.identifier105;
global using ChannelSerializer = PlayerIOClient.Internal.identifier105;
global using CrapSerializer = PlayerIOClient.Internal.identifier105;
global using Helpers = PlayerIOClient.Internal.identifier29;
