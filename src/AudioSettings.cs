/*
 * Plain data holder for audio options, with per-channel delays, channel number mappings, a channel
 * count and effect or decoder choices kept as strings; it has no logic of its own.
 */
namespace RENVOFEN {

	/// <summary>
	/// various audio settings stuff
	/// </summary>
	public class AudioSettings {

		public double ch1Delay;
		public double ch2Delay;
		public double ch3Delay;
		public double ch4Delay;
		public double ch5Delay;

		public int ch1ToNo;
		public int ch2ToNo;
		public int ch3ToNo;
		public int ch4ToNo;
		public int ch5ToNo;
		public int ch6ToNo;

		public short Channels;

		public string liveEffectParams;
		public string matrixDecoder;
		public string emulateCenter;
		public string noiseReduct;
		public bool autoDecode;
		public string autoSub;

		public AudioSettings () { }
	}
}
