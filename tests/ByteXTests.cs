/*
 * Xunit tests pin down the frames ByteX builds: fixed leading bytes, big-endian length and id
 * fields, zero padding to the requested length, an XOR checksum in the second-to-last byte and
 * 0x40 last.
 */
using System;
using LIVE204;
using Xunit;

public class ByteXTests
{
    /// <summary>
    /// XORs every byte except the second-to-last (the checksum slot), so a correct frame's checksum
    /// equals this result.
    /// </summary>
    static byte xorOfOthers(byte[] frame)
    {
        byte x = 0;
        for (int i = 0; i < frame.Length; i++)
        {
            if (i != frame.Length - 2)
                x ^= frame[i];
        }
        return x;
    }

    [Fact]
    public void frameWithPayload()
    {
        byte[] frame = new ByteX(300, 0x1234, 5, 6).GetDataWithSourceAndCheckData(new byte[] { 0xAA, 0xBB });
        Assert.Equal(300, frame.Length);
        // Length 300 appears big-endian as 0x01 0x2C, and id 0x1234 as 0x12 0x34.
        Assert.Equal(new byte[] { 0x01, 0x20, 0x03, 0x01, 0x2C, 0x00, 0x02, 5, 6, 0x12, 0x34, 0xAA, 0xBB, 0x00 }, frame[0..14]);
        Assert.Equal(xorOfOthers(frame), frame[298]);
        Assert.Equal(0x40, frame[299]);
    }

    [Fact]
    public void frameWithoutPayload()
    {
        byte[] frame = new ByteX(13, 0x0102, 0, 7).GetDataWithoutSourceAndCheckData();
        Assert.Equal(new byte[] { 0x01, 0x20, 0x03, 0x00, 0x0D, 0x00, 0x02, 0, 7, 0x01, 0x02 }, frame[0..11]);
        Assert.Equal(0x01 ^ 0x20 ^ 0x03 ^ 0x0D ^ 0x02 ^ 7 ^ 0x01 ^ 0x02 ^ 0x40, frame[11]);
        Assert.Equal(0x40, frame[12]);
    }

    [Fact]
    public void payloadTooLongThrows()
    {
        // Header, checksum and end byte fill all 13 bytes, leaving no room for a payload.
        Assert.Throws<ArgumentException>(() => new ByteX(13, 1).GetDataWithSourceAndCheckData(new byte[3]));
    }
}
