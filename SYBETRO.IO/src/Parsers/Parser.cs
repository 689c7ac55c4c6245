using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SYBETRO.PW;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.IO.Parsers
{
	/// <summary>
	/// Abstract parent class of all parsers.
	/// </summary>
	public abstract class Parser
	{
		/// <summary>
		/// Creates a new instance of type <see cref="Parser" />
		/// </summary>
		/// <param name="dataStorage">The parser storage.</param>
		protected Parser(CD3DClass dataStorage)
		{
			// Storage is assigned first because the creation options built next capture it, and
			// the factory installed on it must write back into the same storage.
			DataStorage = dataStorage;
			var creationOptions = new ObjectCreationOptions() { IsParsed = true, Storage = DataStorage};
			_objectFactory = new PwObjectsFactory() { CreationOptions = creationOptions };

			// The storage gets the parsing factory, so objects it creates while parsing are marked
			// as parsed and land in this storage.
			DataStorage.ObjectsFactory = _objectFactory;
		}

		/// <summary>
		/// Loads the given files.
		/// </summary>
		/// <param name="file_names">The files.</param>
		public virtual void LoadFiles(List<string> file_names)
		{
			// A null or empty list is a no-op: nothing is logged and OnLoaded is not called, so
			// PostParse does not run.
			if (file_names != null && file_names.Count > 0)
			{
				Log.Info($"Reading {file_names.Count} file(s) using parser: {ParserName}", logCategory: nameof(LoadFiles));
				foreach (var file in file_names)
				{
					Log.Debug("Reading file: " + file, logCategory: nameof(LoadFiles));
					// CurrentFile is set before each load so ParseLine overrides can tell which
					// file the line came from; after the loop it holds the last file.
					CurrentFile = file;
					// The result of LoadFile is ignored, so a missing file is logged and skipped
					// while the others still load and OnLoaded still runs.
					LoadFile(file);
				}
				// PostParse runs once after all files, not once per file, so it sees the combined
				// content.
				OnLoaded();
			}
		}

		/// <summary>
		/// Reads the given file and loads it into parser object.
		/// </summary>
		/// <param name="fileName">File to be loaded.</param>
		/// <returns></returns>
		public virtual bool LoadFile(string fileName)
		{
			if (fileName == null || !File.Exists(fileName))
			{
				Log.Error("Given file does not exist: \"" + fileName + "\"", logCategory: nameof(LoadFile));
				return false;
			}

			// FileShare.ReadWrite lets the file be opened while another process still holds it
			// open for writing.
			using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				// Encoding.Default is the system ANSI code page, so files in a different encoding
				// may read non-ASCII characters wrongly.
				var sr = new StreamReader(fs, Encoding.Default);
				string strLine;
				var line_counter = 0;

				while ((strLine = sr.ReadLine()) != null)
				{
					// The index passed is zero-based, but the post-increment means the warning
					// below reports the one-based number. For example, the first line is parsed
					// with index 0 and reported as line=1.
					if (!ParseLine(strLine, line_counter++))
					{
						Log.Warn($"Cannot parse line={line_counter}:{strLine}", logCategory: nameof(LoadFile));
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Gets called when all files were loaded correctly.
		/// Wraps call to <see cref="CD3DClass.PostParse" />
		/// </summary>
		protected virtual void OnLoaded()
		{
			// The measure mode must be set before files are loaded, because it is only read here
			// after the last file.
			DataStorage.PostParse(this.MeasureMode);
		}

		/// <summary>
		/// Implements the behavior on how to parse a single line.
		/// </summary>
		/// <param name="line">The line.</param>
		/// <param name="line_idx">Index of the line.</param>
		/// <returns>Successful?</returns>
		protected abstract bool ParseLine(string line, int line_idx);

		/// <summary>
		/// Gets the data storage for the parser.
		/// </summary>
		public CD3DClass DataStorage { get; private set; }

		/// <summary>
		/// Gets or sets the name of the parser. It will be written into the meta info in the open dialog box.
		/// </summary>
		protected string ParserName { get; set; }

		/// <summary>
		/// this class´s logger
		/// </summary>
		private static readonly Logger Log = LogManager.GetCurrentClassLogger();
		
		/// <summary>
		/// The current file
		/// </summary>
		public string CurrentFile { get; private set; }

		/// <summary>
		/// Gets or sets the measure mode (TP/ST).
		/// </summary>
		public EInspectionMode MeasureMode { get; set; }

		/// <summary>
		/// Stores Dymanic objects
		/// </summary>
		protected PwObjectsFactory _objectFactory;
	}
}
