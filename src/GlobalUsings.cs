// The serialization runtime, used by every file of the library.
global using msIProtobuf;
