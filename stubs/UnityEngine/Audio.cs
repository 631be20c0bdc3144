// Stand-in for the Unity engine (UnityEngine): an audio source keeps its play state and volume; no sound is made.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public bool loop;
		bool playing;

		public bool isPlaying { get { return playing; } }

		public void Play()
		{
			playing = true;
			Engine.Tell("sound " + name);
		}

		public void Stop() { playing = false; }

		public void Pause() { playing = false; }
	}
}
