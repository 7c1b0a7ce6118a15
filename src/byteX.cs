using System;


namespace LIVE204
{
    public class ByteX     //为一个类将byte包装成具有简便函数的类，其中包括本机的高低位ID。
    {
        public byte[] data;
        public int lenth;
        /// <summary>
        /// Len is the whole frame size and must be at least 12 so that indexes 10 and Len-1 exist;
        /// Len and CMD are split high byte first, so Len 300 gives 0x01 in byte 3 and 0x2C in byte
        /// 4.
        /// </summary>
        public ByteX(int Len,int CMD,int HighLocal_ID = 0,int LowLocal_ID = 0)
        {
            lenth = Len;
            data = new byte[Len];
            data[0] = 0x01;
            data[1] = 0x20;
            data[2] = 0x03;
            data[3] = (byte)(Len / 256);
            data[4] = (byte)(Len % 256);
            data[5] = 0x00;
            data[6] = 0x02;
            data[7] = (byte)(HighLocal_ID);
            data[8] = (byte)(LowLocal_ID);
            data[9] = (byte)(CMD/256);
            data[10] = (byte)(CMD%256);
            data[Len-1] = 0x40;

        }

        public byte[] GetDataWithSourceAndCheckData(byte[] package)
        {
            // The payload starts at byte 11 and must fit in bytes 11 to lenth-3, so that it leaves
            // the check byte and the end marker alone.
            Array.Copy(package, 0, data, 11, package.Length);
            // The check byte is the XOR of every other byte in the frame, including the 0x40 end
            // marker at lenth-1.
            int dataCheck = lenth - 2;
            data[dataCheck] = data[0];
            for(int i = 1; i < dataCheck; i++)
            {
                data[dataCheck] ^= data[i];
            }
            data[dataCheck] ^= data[lenth - 1];

            return data;
        }

        public byte[] GetDataWithoutSourceAndCheckData()
        {
            // This is the same check as above, computed over whatever body bytes are already in
            // data.
            int dataCheck = lenth - 2;
            data[dataCheck] = data[0];
            for (int i = 1; i < dataCheck; i++)
            {
                data[dataCheck] ^= data[i];
            }
            data[dataCheck] ^= data[lenth-1];

            return data;
        }

        public void sendData()
        {
        }
    }
}
