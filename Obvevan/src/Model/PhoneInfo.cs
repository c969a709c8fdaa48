/*
 * Device details: app version, operating system name and a jailbreak flag.
 */
namespace Obvevan.Model
{
	public class PhoneInfo
	{
		public string AppVersion { get; set; }
        public bool JailBreak { get; set; }
		public string OS { get; set; }
	}
}
