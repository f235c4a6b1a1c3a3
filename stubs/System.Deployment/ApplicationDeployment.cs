/*
 * Stand-in for ClickOnce's System.Deployment.Application. Without the environment setting
 * DEPLOYMENT_DIR the program is not network deployed: IsNetworkDeployed is false and
 * CurrentDeployment throws, as on Windows for a program started from its folder. With it, that
 * folder plays the ClickOnce install: installed.txt holds the installed version (the program's
 * assembly version until an update records one), started.txt the last version started (so
 * IsFirstRun), Data/ the data directory, and available.txt the version the deployment server
 * offers (written by the user; none means no update). An update copies the program folder into
 * <version>/ and records that version as installed. Only the members DHOAgent calls.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;

namespace System.Deployment.Application
{
	public class InvalidDeploymentException : SystemException
	{
		public InvalidDeploymentException(string message) : base(message) { }

		public InvalidDeploymentException(string message, Exception inner) : base(message, inner) { }
	}

	public class UpdateCheckInfo
	{
		internal UpdateCheckInfo(bool updateAvailable, Version availableVersion)
		{
			UpdateAvailable = updateAvailable;
			AvailableVersion = availableVersion;
		}

		public bool UpdateAvailable { get; private set; }
		public Version AvailableVersion { get; private set; }
	}

	public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
	{
		public DeploymentProgressChangedEventArgs(int progressPercentage, long bytesCompleted, long bytesTotal)
			: base(progressPercentage, null)
		{
			BytesCompleted = bytesCompleted;
			BytesTotal = bytesTotal;
		}

		public long BytesCompleted { get; private set; }
		public long BytesTotal { get; private set; }
	}

	public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

	public sealed class ApplicationDeployment
	{
		private static ApplicationDeployment current;
		private readonly string folder;

		/// <summary>
		/// The first look at an install records its version as started, so IsFirstRun holds for the
		/// whole of that version's first process.
		/// </summary>
		private ApplicationDeployment(string folder)
		{
			this.folder = folder;
			Directory.CreateDirectory(folder);
			string installed = Read("installed.txt");
			CurrentVersion = installed != null ? new Version(installed) : Assembly.GetEntryAssembly().GetName().Version;
			IsFirstRun = Read("started.txt") != CurrentVersion.ToString();
			File.WriteAllText(Path.Combine(folder, "started.txt"), CurrentVersion.ToString());
			DataDirectory = Directory.CreateDirectory(Path.Combine(folder, "Data")).FullName;
		}

		private static string Folder
		{
			get { return Environment.GetEnvironmentVariable("DEPLOYMENT_DIR"); }
		}

		public static bool IsNetworkDeployed
		{
			get { return !string.IsNullOrEmpty(Folder); }
		}

		public static ApplicationDeployment CurrentDeployment
		{
			get
			{
				if (!IsNetworkDeployed)
					throw new InvalidDeploymentException("Application identity is not set.");
				string folder = Path.GetFullPath(Folder);
				if (current == null || current.folder != folder)
					current = new ApplicationDeployment(folder);
				return current;
			}
		}

		public Version CurrentVersion { get; private set; }
		public string DataDirectory { get; private set; }
		public bool IsFirstRun { get; private set; }

		public event DeploymentProgressChangedEventHandler UpdateProgressChanged;
		public event AsyncCompletedEventHandler UpdateCompleted;

		private string Read(string name)
		{
			string path = Path.Combine(folder, name);
			return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
		}

		private Version Available()
		{
			try
			{
				string offer = Read("available.txt");
				return offer == null ? null : new Version(offer);
			}
			catch (Exception e)
			{
				throw new InvalidDeploymentException("The deployment's offer cannot be read.", e);
			}
		}

		public UpdateCheckInfo CheckForDetailedUpdate()
		{
			Version available = Available();
			return new UpdateCheckInfo(available != null && available > CurrentVersion, available);
		}

		/// <summary>
		/// Copies the program folder on a thread of its own; progress and completion reach the
		/// caller's synchronization context.
		/// </summary>
		public void UpdateAsync()
		{
			AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
			new Thread(() =>
			{
				Exception error = null;
				try
				{
					Version available = Available();
					if (available == null || available <= CurrentVersion)
						throw new InvalidDeploymentException("No update is offered.");
					string source = AppDomain.CurrentDomain.BaseDirectory;
					string target = Path.Combine(folder, available.ToString());
					FileInfo[] files = new DirectoryInfo(source).GetFiles("*", SearchOption.AllDirectories);
					long total = 0, done = 0;
					foreach (FileInfo file in files)
						total += file.Length;
					foreach (FileInfo file in files)
					{
						string copy = Path.Combine(target, file.FullName.Substring(source.Length).TrimStart(Path.DirectorySeparatorChar));
						Directory.CreateDirectory(Path.GetDirectoryName(copy));
						file.CopyTo(copy, true);
						done += file.Length;
						DeploymentProgressChangedEventArgs e = new DeploymentProgressChangedEventArgs(total == 0 ? 100 : (int)(done * 100 / total), done, total);
						operation.Post(state => UpdateProgressChanged?.Invoke(this, e), null);
					}
					File.WriteAllText(Path.Combine(folder, "installed.txt"), available.ToString());
				}
				catch (Exception e)
				{
					error = e;
				}
				operation.PostOperationCompleted(state => UpdateCompleted?.Invoke(this, new AsyncCompletedEventArgs(error, false, null)), null);
			}) { IsBackground = true }.Start();
		}
	}
}
