// Stand-in for the Unity engine (UnityEngine): an audio source keeps its clip, play state, play time and volume; no sound is made.
// The engine's frame moves the time of a playing source on; a clip that does not loop ends at its length.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; }

		public AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public bool loop;
		public AudioClip clip;
		public float time;
		bool playing, paused;

		public bool isPlaying { get { return playing; } }

		// From the start, or on from where Pause left it.
		public void Play()
		{
			if (!paused) time = 0;
			playing = true;
			paused = false;
			Engine.Tell("sound " + name);
		}

		public void Stop()
		{
			playing = paused = false;
			time = 0;
		}

		public void Pause()
		{
			paused |= playing;
			playing = false;
		}

		internal void Advance(float seconds)
		{
			if (!playing || clip == null) return;
			time += seconds;
			if (time < clip.length) return;
			if (loop) time %= clip.length;
			else Stop();
		}
	}
}
