using System;
using System.Globalization;
using System.Linq;
using LIVE204;

// Usage: <length> <command> <high id> <low id> [payload bytes in hex...]
int[] head = args.Take(4).Select(int.Parse).ToArray();
byte[] payload = args.Skip(4).Select(s => byte.Parse(s, NumberStyles.HexNumber)).ToArray();
ByteX frame = new ByteX(head[0], head[1], head[2], head[3]);
byte[] data = payload.Length > 0 ? frame.GetDataWithSourceAndCheckData(payload) : frame.GetDataWithoutSourceAndCheckData();
Console.WriteLine(BitConverter.ToString(data).Replace("-", " "));
