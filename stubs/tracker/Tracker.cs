// Stand-in for the GPS tracker (a device, not rebuilt here): a console program on the device end
// of the pseudo-terminal cable. Its configuration image is the 4096-byte file named on the
// command line (zero-filled when new). It answers:
//   "FFF"              -> "OUT GPS"
//   "&UPR,16#"         -> the image as 16 frames
//   "&UPW,16#", frames -> "OK" for each frame whose CRC is right (kept in the image), else "ERROR";
//                         "&END#" then saves the image file
//   any other text     -> printed on standard output as received, answered "OK"
// A frame: "&E", its number 01-16, 256 data bytes, the CRC-16/MODBUS of the data as four
// uppercase hex digits, "#".
// Usage: mono Tracker.exe DEVICE-PATH IMAGE-FILE
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

static class Tracker
{
    const int Frames = 16;
    const int DataLength = 256;
    const int FrameLength = 265;
    static FileStream port;
    static string imageFile;
    static byte[] upload;

    static void Main(string[] args)
    {
        port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        imageFile = args[1];
        if (!File.Exists(imageFile))
        {
            File.WriteAllBytes(imageFile, new byte[Frames * DataLength]);
        }
        BlockingCollection<byte[]> chunks = new BlockingCollection<byte[]>();
        Thread reader = new Thread(() =>
        {
            byte[] buf = new byte[4096];
            int n;
            while ((n = port.Read(buf, 0, buf.Length)) > 0)
            {
                byte[] chunk = new byte[n];
                Array.Copy(buf, chunk, n);
                chunks.Add(chunk);
            }
            chunks.CompleteAdding();
        });
        reader.Start();
        List<byte> pending = new List<byte>();
        while (!chunks.IsCompleted)
        {
            byte[] chunk;
            bool got = chunks.TryTake(out chunk, 300);
            if (got)
            {
                pending.AddRange(chunk);
            }
            Handle(pending, !got);
        }
    }

    // Takes every whole request off the front of pending; text with no end is taken once the
    // line has been idle.
    static void Handle(List<byte> pending, bool idle)
    {
        while (pending.Count > 0)
        {
            string text = Encoding.ASCII.GetString(pending.ToArray());
            if (upload != null && !text.StartsWith("&END#"))
            {
                if (pending.Count >= FrameLength)
                {
                    byte[] frame = pending.GetRange(0, FrameLength).ToArray();
                    pending.RemoveRange(0, FrameLength);
                    Reply(KeepFrame(frame) ? "OK" : "ERROR");
                    continue;
                }
                if (idle)
                {
                    pending.Clear();
                    Reply("ERROR");
                }
                return;
            }
            if (text.StartsWith("FFF"))
            {
                pending.RemoveRange(0, 3);
                Reply("OUT GPS");
                continue;
            }
            int end = text.IndexOf('#');
            if (end >= 0 && (text[0] == '&' || text[0] == '*'))
            {
                pending.RemoveRange(0, end + 1);
                Command(text.Substring(0, end + 1));
                continue;
            }
            if (idle)
            {
                pending.Clear();
                Print(text);
                Reply("OK");
            }
            return;
        }
    }

    static void Command(string command)
    {
        if (command == "&UPR,16#")
        {
            byte[] image = LoadImage();
            for (int i = 0; i < Frames; i++)
            {
                byte[] data = new byte[DataLength];
                Array.Copy(image, i * DataLength, data, 0, DataLength);
                Send(Encoding.ASCII.GetBytes("&E" + (i + 1).ToString("00")));
                Send(data);
                Send(Encoding.ASCII.GetBytes(Crc16(data).ToString("X4") + "#"));
            }
        }
        else if (command == "&UPW,16#")
        {
            upload = LoadImage();
            Reply("OK");
        }
        else if (command == "&END#")
        {
            if (upload != null)
            {
                File.WriteAllBytes(imageFile, upload);
                upload = null;
            }
            Reply("OK");
        }
        else
        {
            Print(command);
            Reply("OK");
        }
    }

    static bool KeepFrame(byte[] frame)
    {
        string head = Encoding.ASCII.GetString(frame, 0, 4);
        string tail = Encoding.ASCII.GetString(frame, 4 + DataLength, 5);
        int number;
        if (!head.StartsWith("&E") || !int.TryParse(head.Substring(2), out number) || number < 1 || number > Frames)
        {
            return false;
        }
        byte[] data = new byte[DataLength];
        Array.Copy(frame, 4, data, 0, DataLength);
        if (tail != Crc16(data).ToString("X4") + "#")
        {
            return false;
        }
        data.CopyTo(upload, (number - 1) * DataLength);
        return true;
    }

    static byte[] LoadImage()
    {
        byte[] image = new byte[Frames * DataLength];
        byte[] stored = File.ReadAllBytes(imageFile);
        Array.Copy(stored, image, Math.Min(stored.Length, image.Length));
        return image;
    }

    // CRC-16/MODBUS: register 0xFFFF, each bit shifted out to the right, 0xA001 folded in on a one.
    static int Crc16(byte[] data)
    {
        int register = 0xFFFF;
        for (int i = 0; i < data.Length; i++)
        {
            register ^= data[i];
            for (int bit = 0; bit < 8; bit++)
            {
                bool one = (register & 1) == 1;
                register >>= 1;
                if (one)
                {
                    register ^= 0xA001;
                }
            }
        }
        return register;
    }

    static void Print(string text)
    {
        Console.WriteLine(text);
        Console.Out.Flush();
    }

    static void Reply(string text)
    {
        Send(Encoding.ASCII.GetBytes(text + "\r\n"));
    }

    static void Send(byte[] data)
    {
        port.Write(data, 0, data.Length);
        port.Flush();
    }
}
