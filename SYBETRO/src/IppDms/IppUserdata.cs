/*
 * Loads I++ connection settings from an encrypted zip in the all-users directory and hands out one
 * chosen set through UserData. LoadUserConfig reads the IppConfig.ini entry and builds one
 * IppUserData for each section named by an "[inhalt]"-prefixed key. It stores them in a shared
 * static list. UserData picks one on first access and caches it until ResetData clears the choice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SYBETRO.Properties;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using Ionic.Zip;

namespace SYBETRO.IppDms
{
	public class IppUserData
	{
		private static readonly Logger         Log = LogManager.GetCurrentClassLogger();
		public                  string         ConfigName;
		public                  string         Url;
		public                  string         IppAppId;
		public                  string         IppAppKey;
		public                  string         Path;
		public                  string         PathExt;
		public                  string         TimeOut;
		public                  string         IppLogon;

		private static IppUserData             _userData;
		private static List<IppUserData>       _userDatas;

		/// <summary>
		/// Substitutes the Windows user name, so IppLogon "%USERNAME%_ipp" with user "user1" gives
		/// "user1_ipp"; the search dialog sends this as the owner Email filter.
		/// </summary>
		public string IppLogonResolved => IppLogon.Replace("%USERNAME%", Environment.UserName);


		/// <summary>
		/// Only the cached choice is cleared; the next UserData read reloads the file and asks
		/// again when several sets exist.
		/// </summary>
		public static void ResetData()
		{
			_userData = null;
		}

		public static IppUserData UserData
		{
			get
			{
				if (_userData == null)
				{
					LoadUserConfig();
					// LoadUserConfig logs and swallows its own errors and leaves the list empty,
					// so a missing file or failed read ends in the exception below.
					if (_userDatas.Count == 1)
					{
						_userData = _userDatas[0];
					}
					else if (_userDatas.Count > 1)
					{
						_userData = UserLogin.ShowInterop(_userDatas);
					}
					else
					{
						throw new Exception("I++ User configuration file doesn't contain any valid configuration!");
					}
				}

				return _userData;
			}
		}

		public override string ToString()
		{
			return ConfigName;
		}

		private static void LoadUserConfig()
		{
			try
			{
				// Assigned first so the list is never null when UserData counts it, even if the
				// file is missing.
				_userDatas = new List<IppUserData>();
				string iniPath = System.IO.Path.Combine(Base.Init.SYBETRO.AllUsersDir, "IppConfig.dat");

				// Try to find the configuration file
				if (!File.Exists(iniPath))
				{
					Log.Error(Res.IppConfigFileNotFound + iniPath, "LoadUserConfig");
					return;
				}
				
				// open zip file and look for the correct entry
				using (ZipFile zip = ZipFile.Read(iniPath))
				{
					zip.Password   = "<zip-password>";
					zip.Encryption = EncryptionAlgorithm.WinZipAes256;
					foreach (ZipEntry zipEntry in zip)
					{
						if (zipEntry.FileName == "IppConfig.ini")
						{
							using (MemoryStream zipMemoryStream = new MemoryStream())
							{
								zipEntry.Extract(zipMemoryStream);
								using (StreamReader sr = new StreamReader(zipMemoryStream))
								{
									// Extract leaves the stream at its end; rewinding lets the
									// reader see the content.
									zipMemoryStream.Seek(0, SeekOrigin.Begin);
									string inhalt = "[inhalt]";
									IniFile                init       = new IniFile(sr, ";");
									IEnumerable<KeyValuePair<string, string>> entries = init.dictionary.Where(pair => pair.Key.StartsWith(inhalt));
									// Each matching key with the prefix removed becomes a section
									// name, e.g. "[inhalt]Prod" gives "Prod", which then keys the
									// GetValue lookups below.
									IEnumerable<string>    configs    = entries.Select(pair => pair.Key.Replace(inhalt, ""));
									
									foreach (string config in configs)
									{
										IppUserData data = new IppUserData
										{
											ConfigName = config,
											IppAppId   = init.GetValue(config, "IppAppId", string.Empty),
											IppAppKey  = init.GetValue(config, "IppAppKey", string.Empty),
											Url        = init.GetValue(config, "URL", string.Empty),
											Path       = init.GetValue(config, "Path", string.Empty),
											PathExt    = init.GetValue(config, "PathExt", string.Empty),
											TimeOut    = init.GetValue(config, "TimeOut", string.Empty),
											IppLogon   = init.GetValue(config, "IppLogon", string.Empty)
										};
										_userDatas.Add(data);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex, "LoadUserConfig");
			}
		}

	}
}
