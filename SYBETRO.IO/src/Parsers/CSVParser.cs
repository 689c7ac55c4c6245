
namespace SYBETRO.IO.Parsers
{
	using PW.PWObjects;

	/// <summary>
	/// Base class for all CSV parsers.
	/// </summary>
	public abstract class CSVParser : Parser
	{
		/// <summary>
		/// Creates a new instance of type <see cref="CSVParser"/>.
		/// </summary>
		/// <param name="data_storage">The storage for the parsed data.</param>
		protected CSVParser(CD3DClass data_storage)
			: base(data_storage)
		{
		}

		#region Properties

		/// <summary>
		/// Gets the list of strings by which the given csv file segments a single line.
		/// </summary>
		public string ValueSeparator { get; protected set; }

		#endregion
	}
}
