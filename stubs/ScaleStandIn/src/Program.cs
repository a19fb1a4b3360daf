// Stand-in for the scales the connector drives (Mertech CAS-M, Shtrih-M, MassaK, Rongta RLS). It is
// no device: it answers the connector's own scale protocols on loopback TCP/UDP ports and on serial
// lines (one end of a socat pty pair), keeping a weight, a tare and the PLU records it was sent.
//
//   ScaleStandIn [--weight GRAMS] [--mertech-tcp PORT] [--shtrih-udp PORT] [--massak-tcp PORT]
//                [--rls-udp PORT] [--mertech-serial PATH] [--shtrih-serial PATH] [--massak-serial PATH]
//
// The Shtrih and RLS ports also accept TCP, which is what the connector's check-connection opens.
// The connector's own serial transport raises DTR and RTS on opening, and a Linux pty has no modem
// lines (the ioctl fails with ENOTTY), so it cannot open the other end of the socat pair.
// Standard input takes "weight GRAMS" (new gross weight), "refuse HEX" (the Shtrih command of that code
// is answered from then on with error 123, not in this mode) and "state". Each PLU record received is
// written to standard output as "PLU <model> <number> <name> <price>".
using System.Net;
using System.Net.Sockets;
using System.Text;
using ScaleStandIn;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var state = new ScaleState();
var tasks = new List<Task>();
for (var i = 0; i + 1 < args.Length; i += 2)
{
    var value = args[i + 1];
    switch (args[i])
    {
        case "--weight": state.Gross = int.Parse(value); break;
        case "--mertech-tcp": tasks.Add(Listeners.Tcp(int.Parse(value), stream => new Mertech(state).Serve(stream))); break;
        case "--massak-tcp": tasks.Add(Listeners.Tcp(int.Parse(value), stream => new MassaK(state).Serve(stream))); break;
        case "--shtrih-udp":
            tasks.Add(Listeners.Udp(int.Parse(value), new Shtrih(state).AnswerDatagram));
            tasks.Add(Listeners.Tcp(int.Parse(value), Listeners.Hold));
            break;
        case "--rls-udp":
            tasks.Add(Listeners.Udp(int.Parse(value), new Rls(state).AnswerDatagram));
            tasks.Add(Listeners.Tcp(int.Parse(value), Listeners.Hold));
            break;
        case "--mertech-serial": tasks.Add(Listeners.Serial(value, stream => new Mertech(state).Serve(stream))); break;
        case "--shtrih-serial": tasks.Add(Listeners.Serial(value, stream => new Shtrih(state).ServeSerial(stream))); break;
        case "--massak-serial": tasks.Add(Listeners.Serial(value, stream => new MassaK(state).Serve(stream))); break;
        default: Console.Error.WriteLine($"Unknown option {args[i]}"); return 2;
    }
}

Console.WriteLine("ScaleStandIn ready");
string? line;
while ((line = Console.ReadLine()) != null)
{
    var parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (parts.Length == 2 && parts[0] == "weight") state.Gross = int.Parse(parts[1]);
    if (parts.Length == 2 && parts[0] == "refuse") state.Refused = Convert.ToInt32(parts[1], 16);
    if (parts.Length >= 1 && parts[0] == "state") Console.WriteLine(state);
}

await Task.WhenAll(tasks);
return 0;

namespace ScaleStandIn
{
    /// <summary>Gross weight and tare in grams, and the PLU records received.</summary>
    internal sealed class ScaleState
    {
        public volatile int Gross = 1250;
        public volatile int Tare;
        public volatile int Refused = -1;
        public readonly List<string> Plus = new();

        public int Net => Gross - Tare;

        public void SetTare() => Tare = Gross;

        public void SetZero()
        {
            Gross = 0;
            Tare = 0;
        }

        public void AddPlu(string model, long number, string name, long price)
        {
            var text = $"PLU {model} {number} {name} {price}";
            lock (Plus) Plus.Add(text);
            Console.WriteLine(text);
        }

        public override string ToString() => $"gross {Gross} tare {Tare} net {Net} plu {Plus.Count}";
    }

    internal static class Listeners
    {
        public static async Task Tcp(int port, Func<Stream, Task> serve)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            while (true)
            {
                var client = await listener.AcceptTcpClientAsync();
                _ = Task.Run(async () =>
                {
                    using (client)
                    {
                        try { await serve(client.GetStream()); }
                        catch (IOException) { }
                    }
                });
            }
        }

        /// <summary>Accepts and keeps the connection open until the peer closes it.</summary>
        public static async Task Hold(Stream stream)
        {
            var buffer = new byte[256];
            while (await stream.ReadAsync(buffer) > 0) { }
        }

        public static async Task Udp(int port, Func<byte[], IEnumerable<byte[]>> answer)
        {
            using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            while (true)
            {
                var request = await udp.ReceiveAsync();
                foreach (var datagram in answer(request.Buffer))
                    await udp.SendAsync(datagram, request.RemoteEndPoint);
            }
        }

        /// <summary>The serial line is one end of a pty pair, read and written as a file.</summary>
        public static async Task Serial(string path, Func<Stream, Task> serve)
        {
            await using var stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1, false);
            await serve(stream);
        }

        public static async Task<int> ReadByte(Stream stream)
        {
            var buffer = new byte[1];
            return await stream.ReadAsync(buffer) == 1 ? buffer[0] : -1;
        }

        public static async Task<byte[]> ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            await stream.ReadExactlyAsync(buffer);
            return buffer;
        }
    }

    /// <summary>
    /// Mertech CAS-M: ENQ gets ACK, DC1 gets the 15-byte frame 01 02 'S' sign "kk.ggg" "kg" bcc 03 04,
    /// "&lt;TK&gt;\t" tares and "&lt;ZK&gt;\t" zeroes.
    /// </summary>
    internal sealed class Mertech(ScaleState state)
    {
        public async Task Serve(Stream stream)
        {
            var command = new StringBuilder();
            int b;
            while ((b = await Listeners.ReadByte(stream)) >= 0)
            {
                if (b == 0x05) await stream.WriteAsync(new byte[] { 0x06 });
                else if (b == 0x11) await stream.WriteAsync(Frame(state.Net));
                else if (b == '\t')
                {
                    if (command.ToString() == "<TK>") state.SetTare();
                    if (command.ToString() == "<ZK>") state.SetZero();
                    command.Clear();
                }
                else command.Append((char)b);
                await stream.FlushAsync();
            }
        }

        private static byte[] Frame(int grams)
        {
            var frame = new List<byte> { 0x01, 0x02, (byte)'S', grams < 0 ? (byte)'-' : (byte)' ' };
            frame.AddRange(Encoding.ASCII.GetBytes((Math.Abs(grams) / 1000m).ToString("00.000", System.Globalization.CultureInfo.InvariantCulture) + "kg"));
            frame.Add((byte)frame.Skip(1).Aggregate(0, (x, y) => x ^ y));
            frame.AddRange(new byte[] { 0x03, 0x04 });
            return frame.ToArray();
        }
    }

    /// <summary>
    /// Shtrih-M: commands [cmd][fields] answered with [cmd][err][data]. Over UDP the reply goes as
    /// [02][LEN] and then the body; over serial the ENQ/ACK dialogue with LRC = LEN ^ data.
    /// </summary>
    internal sealed class Shtrih(ScaleState state)
    {
        public IEnumerable<byte[]> AnswerDatagram(byte[] d)
        {
            if (d.Length < 3 || d[0] != 0x02) return new[] { new byte[] { 0x15 } };
            var offset = d[1] == 0xFF ? 4 : 2;
            var reply = Answer(d[offset], d.AsSpan(offset + 1).ToArray());
            return new[] { new byte[] { 0x02, (byte)reply.Length }, reply };
        }

        public async Task ServeSerial(Stream stream)
        {
            byte[]? pending = null;
            int b;
            while ((b = await Listeners.ReadByte(stream)) >= 0)
            {
                if (b == 0x05)
                {
                    if (pending == null)
                        await stream.WriteAsync(new byte[] { 0x15 });
                    else
                    {
                        var frame = new List<byte> { 0x06, 0x02, (byte)pending.Length };
                        frame.AddRange(pending);
                        frame.Add(pending.Aggregate((byte)pending.Length, (x, y) => (byte)(x ^ y)));
                        await stream.WriteAsync(frame.ToArray());
                    }
                }
                else if (b == 0x06)
                    pending = null;
                else if (b == 0x02)
                {
                    var length = await Listeners.ReadByte(stream);
                    var data = await Listeners.ReadExactly(stream, length);
                    var lrc = await Listeners.ReadByte(stream);
                    if (data.Aggregate((byte)length, (x, y) => (byte)(x ^ y)) != lrc)
                        await stream.WriteAsync(new byte[] { 0x15 });
                    else
                    {
                        pending = Answer(data[0], data[1..]);
                        await stream.WriteAsync(new byte[] { 0x06 });
                    }
                }
                await stream.FlushAsync();
            }
        }

        private byte[] Answer(byte cmd, byte[] fields)
        {
            if (cmd == state.Refused) return new byte[] { cmd, 123 };
            switch (cmd)
            {
                case 0xFC: // device type: protocol 1.4
                    return new byte[] { 0xFC, 0, 5, 0, 1, 4, 1, 0, (byte)'S', (byte)'I' };
                case 0x3A: // weighing state: stable, net weight, tare (grams)
                    var net = (short)state.Net;
                    var tare = (short)state.Tare;
                    return new byte[] { 0x3A, 0, 0x10, (byte)net, (byte)(net >> 8), (byte)tare, (byte)(tare >> 8), 0 };
                case 0x31: state.SetTare(); break;
                case 0x30: state.SetZero(); break;
                case 0x12: return new byte[] { 0x12, 0, 0, 0, 0 };
                case 0x57 when fields.Length >= 69: // [pwd 4][u16 plu][i32 code][name 28][name2 28][i24 price]
                    var name = Encoding.GetEncoding(1251).GetString(fields, 10, 28).TrimEnd('\0');
                    state.AddPlu("shtrih", BitConverter.ToUInt16(fields, 4), name, fields[66] | fields[67] << 8 | fields[68] << 16);
                    break;
            }

            return new byte[] { cmd, 0 };
        }
    }

    /// <summary>
    /// MassaK: frames F8 55 CE [len u16 = 1 + payload][code][payload][crc16] both ways. Weight in
    /// grams (division 1); files (0x82) are collected per type, and the products file's items are kept.
    /// </summary>
    internal sealed class MassaK(ScaleState state)
    {
        private readonly Dictionary<byte, List<byte>> _files = new();

        public async Task Serve(Stream stream)
        {
            while (true)
            {
                var header = await Listeners.ReadExactly(stream, 6);
                var length = BitConverter.ToUInt16(header, 3);
                var payload = await Listeners.ReadExactly(stream, length - 1);
                await Listeners.ReadExactly(stream, 2);
                var (code, data) = Answer(header[5], payload);
                await stream.WriteAsync(Frame(code, data));
                await stream.FlushAsync();
            }
        }

        private (byte, byte[]) Answer(byte code, byte[] payload)
        {
            switch (code)
            {
                case 0xA0: return (0x10, BitConverter.GetBytes(state.Net).Concat(new byte[] { 1, 1 }).ToArray());
                case 0xA1: return (0x11, BitConverter.GetBytes(state.Tare).Concat(new byte[] { 1 }).ToArray());
                case 0x23:
                    return (0x24, BitConverter.GetBytes(state.Net).Concat(new byte[] { 1, 1, (byte)(state.Tare != 0 ? 1 : 0), (byte)(state.Gross == 0 ? 1 : 0) })
                        .Concat(BitConverter.GetBytes(state.Tare)).ToArray());
                case 0xA3: state.SetTare(); return (0x12, Array.Empty<byte>());
                case 0x72: state.SetZero(); return (0x27, Array.Empty<byte>());
                case 0x91: return (0x51, Array.Empty<byte>());
                case 0x81: return ((byte)'A', Array.Empty<byte>());
                case 0x82:
                    var type = payload[0];
                    var total = BitConverter.ToUInt16(payload, 1);
                    var part = BitConverter.ToUInt16(payload, 3);
                    var chunkLength = BitConverter.ToUInt16(payload, 5);
                    if (part == 1) _files[type] = new List<byte>();
                    _files[type].AddRange(payload.Skip(7).Take(chunkLength));
                    if (part == total)
                    {
                        state.AddPlu("massak-file", type, $"{_files[type].Count} bytes", 0);
                        if (type == 1) Products(_files[type].ToArray());
                    }
                    return (0x42, payload.Take(5).ToArray());
                default: return (0x12, Array.Empty<byte>());
            }
        }

        /// <summary>
        /// The products file (type 1): a 14-byte header, then per product [u32 plu][u16 length of
        /// the rest][u8 n][u32 flags][barcode, flags &amp; 0x0F chars][u32 price]..., and after the n
        /// bytes from the flags on the name as [u16 length][cp1251].
        /// </summary>
        private void Products(byte[] file)
        {
            for (var i = 14; i + 7 <= file.Length; i += 6 + BitConverter.ToUInt16(file, i + 4))
            {
                var name = i + 7 + file[i + 6];
                var price = BitConverter.ToUInt32(file, i + 11 + (file[i + 7] & 0x0F));
                state.AddPlu("massak", BitConverter.ToUInt32(file, i), Encoding.GetEncoding(1251).GetString(file, name + 2, BitConverter.ToUInt16(file, name)), price);
            }
        }

        private static byte[] Frame(byte code, byte[] data)
        {
            var body = new List<byte> { code };
            body.AddRange(data);
            var frame = new List<byte> { 0xF8, 0x55, 0xCE };
            frame.AddRange(BitConverter.GetBytes((ushort)body.Count));
            frame.AddRange(body);
            frame.AddRange(BitConverter.GetBytes(Crc(body)));
            return frame.ToArray();
        }

        /// <summary>
        /// CRC-16 as the connector's CommandFrame computes it: polynomial 0x1021, initial value 0,
        /// each byte shifted in after the high byte is reduced.
        /// </summary>
        private static ushort Crc(IEnumerable<byte> data)
        {
            ushort crc = 0;
            foreach (var b in data)
            {
                var high = (ushort)(crc & 0xFF00);
                ushort reduced = 0;
                for (var i = 0; i < 8; i++)
                {
                    reduced = ((high ^ reduced) & 0x8000) != 0 ? (ushort)(reduced << 1 ^ 0x1021) : (ushort)(reduced << 1);
                    high <<= 1;
                }
                crc = (ushort)(reduced ^ crc << 8 ^ b);
            }
            return crc;
        }
    }

    /// <summary>
    /// Rongta RLS, version 0 packets [code][addr u16][256 B][sum16]; a wrong sum gets no answer.
    /// Handshake code 14 and every command get 02; settings (code 1) are the 256-byte block, code 2
    /// writes it (price decimals at offset 17), code 4 is a PLU record.
    /// </summary>
    internal sealed class Rls(ScaleState state)
    {
        private readonly byte[] _settings = new byte[256];

        public IEnumerable<byte[]> AnswerDatagram(byte[] d)
        {
            if (d.Length != 261 || BitConverter.ToUInt16(d, 259) != d.Take(259).Sum(b => b) % 65536)
                return Array.Empty<byte[]>();
            var content = d.AsSpan(3, 256).ToArray();
            switch (d[0])
            {
                case 1: return new[] { _settings.ToArray() };
                case 2: _settings[17] = content[17]; break;
                case 4:
                    var name = Encoding.GetEncoding(1251).GetString(content, 15, 100).TrimEnd('\0');
                    state.AddPlu("rls", BitConverter.ToUInt32(content, 0), name, BitConverter.ToUInt32(content, 9));
                    break;
            }
            return new[] { new byte[] { 0x02 } };
        }
    }
}
