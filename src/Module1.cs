// The switch's HID protocol. Every report written is 65 bytes: byte 0 the report id (0), byte 1
// the command, then its arguments. Every reply read is 64 bytes: byte 0 the command, byte 1 the
// result (0 ok), then data.
//   0x01 status. Reply data: 2 firmware major, 3 firmware minor, 4-11 serial number (8 ASCII),
//        12 keyboard table (0 default, 1 customised), 13 HV setting (0 horizontal, 1 vertical),
//        14-16 jack-out LED levels 1-3 (LED 1 the ambient cfg, 0 disable/1 enable; LED 2 the
//        symbol LED brightness, 0-9), 17-19 jack-in LED levels 1-3, 20 buzzer period,
//        21 options fitted, 22-53 the key code table (16 modifier/key byte pairs).
//   0x02 set keyboard table: byte 2 the table.
//   0x03 set LED levels: byte 2 the channel (0 jack-out, 1 jack-in), bytes 3-5 the three levels.
//   0x04 set key code table: bytes 2-33, the 32 bytes.
//   0x05 save: the switch stores its current settings in its memory.
//   0x06 factory default: the switch takes its factory settings and stores them.
//   0x07 firmware update mode: the switch answers, then leaves and restarts in its loader.
namespace dalleno
{
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;

	public static unsafe class Module1
	{
		public const string HIDAPI = "libhidapi-hidraw.so.0";

		public const ushort VENDOR_ID = 0x1209;

		public const ushort PRODUCT_ID = 0x4D41;

		public static hid_device* hid_handle;

		public struct hid_device
		{
		}

		[DllImport(HIDAPI)]
		public static extern int hid_init();

		[DllImport(HIDAPI)]
		public static extern hid_device* hid_open(ushort vendor_id, ushort product_id, IntPtr serial_number);

		[DllImport(HIDAPI)]
		public static extern int hid_write(hid_device* dev, byte[] data, UIntPtr length);

		[DllImport(HIDAPI)]
		public static extern int hid_read_timeout(hid_device* dev, byte[] data, UIntPtr length, int milliseconds);

		[DllImport(HIDAPI)]
		public static extern void hid_close(hid_device* dev);

		[DllImport(HIDAPI)]
		public static extern int hid_exit();

		[DllImport("user32.dll")]
		public static extern int SendMessageA(IntPtr hWnd, uint wMsg, uint wParam, int lParam);

		public static void hid_exit_safely(hid_device* handle)
		{
			Module1.hid_close(handle);
			Module1.hid_exit();
			Module1.hid_handle = null;
		}

		public static void Sleep(uint milliseconds)
		{
			Thread.Sleep((int)milliseconds);
		}

		/// <summary>
		/// Sends one command with its arguments and reads the reply into reply (64 bytes, or null
		/// when the caller needs no data). Returns 0 when the reply echoes the command with result 0.
		/// </summary>
		public static int hid_command(byte command, byte[] arguments, byte[] reply)
		{
			if (Module1.hid_handle == null)
			{
				return -1;
			}
			byte[] report = new byte[65];
			report[1] = command;
			if (arguments != null)
			{
				Array.Copy(arguments, 0, report, 2, arguments.Length);
			}
			if (Module1.hid_write(Module1.hid_handle, report, (UIntPtr)65) != 65)
			{
				return -2;
			}
			if (reply == null)
			{
				reply = new byte[64];
			}
			if (Module1.hid_read_timeout(Module1.hid_handle, reply, (UIntPtr)64, 1000) <= 0)
			{
				return -3;
			}
			if (reply[0] != command)
			{
				return -4;
			}
			return reply[1];
		}
	}
}
