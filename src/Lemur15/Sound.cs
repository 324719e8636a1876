/*
 * Holds a sound clip as a byte array and plays it from memory through the Windows CE PlaySound
 * API. The constructor copies the whole stream into the array, and PlaySoundArray hands that array
 * to PlaySound asynchronously unless SoundEnabled is off.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
namespace Lemur15
{
	/// <summary>
	/// A sound clip, read once from a stream and played from memory.
	/// </summary>
	internal class Sound
	{
		private enum Flags: int
		{
			SND_SYNC = 0x0000,
			SND_ASYNC = 0x0001,
			SND_NODEFAULT = 0x0002,
			SND_MEMORY = 0x0004,
			SND_LOOP = 0x0008,
			SND_NOSTOP = 0x0010,
			SND_NOWAIT = 0x00002000,
			SND_ALIAS = 0x00010000,
			SND_ALIAS_ID = 0x00110000,
			SND_FILENAME = 0x00020000,
			SND_RESOURCE = 0x00040004,
		}

		[DllImport("coredll.dll", SetLastError=true)]
		private static extern int PlaySound(byte[] szSound, IntPtr hMod, int flags);
		private byte[] soundArray;
		public Sound(Stream SoundStream)
		{

			soundArray=new byte[SoundStream.Length];

			SoundStream.Read(soundArray,0,soundArray.Length);

		}

		/// <summary>
		/// Static, so turning it off silences every Sound instance at once.
		/// </summary>
		public static bool SoundEnabled=true;
		public void PlaySoundArray()
		{
			if (SoundEnabled)
				PlaySound(soundArray,IntPtr.Zero,(int)(Flags.SND_ASYNC | Flags.SND_MEMORY));
		}
	}
}
