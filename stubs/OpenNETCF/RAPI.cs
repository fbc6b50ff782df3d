// Stand-in for OpenNETCF.Desktop.Communication (the handheld link over ActiveSync, a device that is
// not here). The device's file system is the local folder named by the environment variable
// MYCOACH_DEVICE: without that variable there is no ActiveSync and the constructor fails; with it the
// device is present while that folder exists, device paths such as
// \myCoach.ini or \myCoach\x map into it, and copies, deletes and checks do the real file work.
// The connection events are never raised.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
	public delegate void ActiveHandler();
	public delegate void DisconnectHandler();
	public delegate void ListenHandler();
	public delegate void AnswerHandler();
	public delegate void RAPIConnectedHandler();

	public class ActiveSync
	{
#pragma warning disable 67
		public event ActiveHandler Active;
		public event DisconnectHandler Disconnect;
		public event ListenHandler Listen;
		public event AnswerHandler Answer;
#pragma warning restore 67
	}

	public class RAPI
	{
		private readonly ActiveSync activeSync = new ActiveSync();
		private bool connected = false;

#pragma warning disable 67
		public event RAPIConnectedHandler RAPIConnected;
		public event RAPIConnectedHandler RAPIDisconnected;
#pragma warning restore 67

		public RAPI()
		{
			if (DeviceRoot == "")
				throw new InvalidOperationException("ActiveSync is not available");
		}

		public ActiveSync ActiveSync { get { return activeSync; } }

		private static string DeviceRoot
		{
			get { return Environment.GetEnvironmentVariable("MYCOACH_DEVICE") ?? ""; }
		}

		public bool DevicePresent
		{
			get { return DeviceRoot != "" && Directory.Exists(DeviceRoot); }
		}

		public bool Connected { get { return connected && DevicePresent; } }

		public void Connect(bool sync)
		{
			if (!DevicePresent)
				throw new IOException("No device is connected");
			connected = true;
		}

		public void Disconnect()
		{
			connected = false;
		}

		private string Local(string devicePath)
		{
			if (!Connected)
				throw new IOException("Not connected to the device");
			string relative = devicePath.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
			return Path.Combine(DeviceRoot, relative);
		}

		public bool DeviceFileExists(string remoteFileName)
		{
			string path = Local(remoteFileName);
			return File.Exists(path) || Directory.Exists(path);
		}

		public void DeleteDeviceFile(string fileName)
		{
			File.Delete(Local(fileName));
		}

		public void RemoveDeviceDirectory(string path)
		{
			Directory.Delete(Local(path), true);
		}

		public void CreateDeviceDirectory(string path)
		{
			Directory.CreateDirectory(Local(path));
		}

		public void CopyFileToDevice(string localFile, string remoteFile)
		{
			CopyFileToDevice(localFile, remoteFile, false);
		}

		public void CopyFileToDevice(string localFile, string remoteFile, bool overwrite)
		{
			string target = Local(remoteFile);
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			File.Copy(localFile, target, overwrite);
		}

		public void CreateDeviceShortcut(string shortcutName, string target)
		{
			string link = Local(shortcutName);
			Directory.CreateDirectory(Path.GetDirectoryName(link));
			File.WriteAllText(link, target.Length + "#\"" + target + "\"");
		}

		public void CopyFileFromDevice(string localFile, string remoteFile, bool overwrite)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localFile)));
			File.Copy(Local(remoteFile), localFile, overwrite);
		}
	}
}
