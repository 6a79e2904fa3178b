// Stand-in for the hub, the USB device this machine lacks. It speaks the hub's serial protocol
// as AHMain writes it, on a pseudo-terminal that socat makes at a path: the program opens that
// path as its serial port. Its state lasts across connections, as the hub's own memory does.
//   mono Hub.exe PATH [MODEL]     MODEL a hex byte: e2 Pro (default), e1 Lite, e3 to e6
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace AstroHub.Stubs {
	public class Hub : IDisposable {
		const byte fSTART			= 0xf0;
		const byte fACK				= 0xf1;
		const byte fNAK				= 0xf2;
		const byte fUNK				= 0xf3;
		const byte fReady			= 0xf8;

		// Sent first on each connection, where a real hub resets on DTR.
		public byte model			= 0xe2;
		public byte version			= 11;

		// Readings: 1/16 degree C, tenths of a volt, and each output's load in tenths of an
		// amp while it is on; the dew heaters' loads are at full power.
		public short temperature	= 344;
		public byte volts			= 123;
		public byte[] loads			= { 15, 8, 22 };
		public byte[] dewLoads		= { 6, 6, 6 };

		public short position		= 10000;
		public byte stride			= 1;
		public sbyte comp			= 0;
		public byte motorType		= 2;
		public byte stepms			= 3;
		public byte[] speed			= { 30, 0, 100 };
		public byte reverse			= 0;
		public byte[] pwrState		= { 1, 1, 0 };
		public byte[] pwrStart		= { 1, 1, 0 };
		public byte[] pwrMax		= { 30, 30, 30 };
		public byte dewMode			= 0;
		public byte[] dew			= { 0, 0, 0 };

		Process socat;
		volatile bool stopped;

		public static void Main(string[] args) {
			var hub			= new Hub();
			if (args.Length > 1) {
				hub.model	= byte.Parse(args[1].Replace("0x", ""), NumberStyles.HexNumber);
			}
			hub.Run(args[0]);
		}

		/// <summary>
		/// Serves the port at path in the background until Dispose.
		/// </summary>
		public void Start(string path) {
			new Thread(() => Run(path)) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Serves one connection after another: socat ends when the program closes the port.
		/// </summary>
		public void Run(string path) {
			while (!stopped) {
				File.Delete(path);
				var info		= new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + path + ",waitslave STDIO") {
					UseShellExecute			= false,
					RedirectStandardInput	= true,
					RedirectStandardOutput	= true
				};
				lock (this) {
					if (stopped) {
						return;
					}
					socat		= Process.Start(info);
				}
				Serve(socat.StandardOutput.BaseStream, socat.StandardInput.BaseStream);
				socat.WaitForExit();
			}
		}

		public void Dispose() {
			lock (this) {
				stopped			= true;
				if (socat != null && !socat.HasExited) {
					socat.Kill();
				}
			}
		}

		void Serve(Stream input, Stream output) {
			// The end of the connection ends a packet with EndOfStreamException, an IOException.
			Func<int> next		= () => {
				int v			= input.ReadByte();
				if (v < 0) {
					throw new EndOfStreamException();
				}
				return v;
			};
			try {
				output.WriteByte(model);
				output.Flush();
				while (true) {
					if (next() != fSTART) {
						continue;
					}
					int command		= next();
					int length		= next();
					// Room for two values, so a shorter packet reads the missing ones as 0.
					var values		= new byte[Math.Max(length, 2)];
					int sum			= fSTART + command + length;
					for (int i = 0; i < length; i++) {
						values[i]	= (byte)next();
						sum			+= values[i];
					}
					sum				+= next();
					byte[] reply	= (sum & 0xff) != 0 ? new[] { fNAK } : Answer((byte)command, values[0], values[1]);
					output.Write(reply, 0, reply.Length);
					output.Flush();
					if (command == 0x21 && reply[0] == fACK) {
						// The focuser's move: fReady once its steps are made, stepms each.
						Thread.Sleep(Math.Abs((short)(values[0] | (values[1] << 8))) * stepms);
						output.WriteByte(fReady);
						output.Flush();
					}
				}
			} catch (IOException) {
			}
		}

		/// <summary>
		/// The reply to one well-formed packet: fACK and a getter's data, or fUNK.
		/// </summary>
		byte[] Answer(byte command, byte v1, byte v2) {
			int port			= v1;
			switch (command) {
			case 0x21:	// fMove
				position		+= (short)(v1 | (v2 << 8));
				break;
			case 0x23:	// fGetPos
				return new[] { fACK, (byte)position, (byte)(position >> 8) };
			case 0x25:	// fGetTemp
				return new[] { fACK, (byte)temperature, (byte)(temperature >> 8) };
			case 0x26:	// fGetComp
				return new[] { fACK, (byte)comp };
			case 0x27:	// fSetComp
				comp			= (sbyte)v1;
				break;
			case 0x28:	// fGetVolts
				return new[] { fACK, volts };
			case 0x29:	// fGetAmps; port 3 is the dew heaters' total
				int amps		= 0;
				if (v1 == 3) {
					for (int i = 0; i < 3; i++) {
						amps	+= dewLoads[i] * dew[i] / 255;
					}
				} else if (pwrState[port] != 0) {
					amps		= loads[port];
				}
				return new[] { fACK, (byte)amps };
			case 0x2a:	// fGetPwrStart
				return new[] { fACK, pwrStart[port] };
			case 0x2b:	// fSetPwrStart
				pwrStart[port]	= v2;
				break;
			case 0x2c:	// fGetPwrState
				return new[] { fACK, pwrState[port] };
			case 0x2d:	// fSetPwrState
				pwrState[port]	= v2;
				break;
			case 0x2e:	// fGetPwrMax
				return new[] { fACK, pwrMax[port] };
			case 0x2f:	// fSetPwrMax
				pwrMax[port]	= v2;
				break;
			case 0x30:	// fGetDew: 0 to 255
				return new[] { fACK, dew[port] };
			case 0x31:	// fSetDew: a percent
				dew[port]		= (byte)(v2 * 255 / 100);
				break;
			case 0x32:	// fGetDewMode
				return new[] { fACK, dewMode };
			case 0x33:	// fSetDewMode
				dewMode			= v1;
				break;
			case 0x35:	// fGetVersion
				return new[] { fACK, version };
			case 0x36:	// fGetStride
				return new[] { fACK, stride };
			case 0x37:	// fSetStride
				stride			= v1;
				break;
			case 0x38:	// fGetMotorType
				return new[] { fACK, motorType };
			case 0x39:	// fSetMotorType
				motorType		= v1;
				break;
			case 0x3a:	// fGetStepms
				return new[] { fACK, stepms };
			case 0x3b:	// fSetStepms
				stepms			= v1;
				break;
			case 0x3c:	// fSetHome
				position		= 10000;
				break;
			case 0x3d:	// fGetSpeed
				return new[] { fACK, speed[port] };
			case 0x3e:	// fSetSpeed
				speed[port]		= v2;
				break;
			case 0x3f:	// fGetReverse
				return new[] { fACK, reverse };
			case 0x40:	// fSetReverse
				reverse			= v1;
				break;
			default:
				return new[] { fUNK };
			}
			return new[] { fACK };
		}
	}
}
