// Stands in for the LumenWorks CSV reader (LumenWorks.Framework.IO.Csv.CsvReader), which the
// library's AirportDataControl imports to read its runway, gate and frequency files. No registry
// here serves that package. Only what AirportDataControl calls is here: the constructor,
// ReadNextRecord, the field indexer and Dispose.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
	/// <summary>
	/// Reads comma-separated records one at a time. A field may be quoted ("a, b"), a doubled
	/// quote inside quotes is one quote, and a quoted field may run over several lines. Unquoted
	/// fields are trimmed and empty lines are skipped.
	/// </summary>
	public class CsvReader : IDisposable
	{
		private TextReader _reader;
		private List<string> _fields = new List<string>();

		/// <param name="reader">The text to read; it is closed with this reader.</param>
		/// <param name="hasHeaders">True when the first record names the fields; it is then skipped.</param>
		public CsvReader(TextReader reader, bool hasHeaders)
		{
			if (reader == null) throw new ArgumentNullException("reader");
			_reader = reader;
			if (hasHeaders) ReadNextRecord();
		}

		/// <summary>
		/// Field i of the current record.
		/// </summary>
		public string this[int i]
		{
			get { return _fields[i]; }
		}

		/// <summary>
		/// Moves to the next record; false at the end of the text.
		/// </summary>
		public bool ReadNextRecord()
		{
			string line;
			do
			{
				line = _reader.ReadLine();
				if (line == null) return false;
			}
			while (line.Trim().Length == 0);

			_fields.Clear();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			bool wasQuoted = false;
			int i = 0;
			while (true)
			{
				if (i == line.Length)
				{
					if (quoted)
					{
						// The quoted field goes on in the next line.
						string next = _reader.ReadLine();
						if (next == null) break;
						field.Append('\n');
						line = next;
						i = 0;
						continue;
					}
					break;
				}

				char c = line[i++];
				if (quoted)
				{
					if (c == '"')
					{
						if (i < line.Length && line[i] == '"') { field.Append('"'); i++; }
						else quoted = false;
					}
					else field.Append(c);
				}
				else if (c == '"' && field.ToString().Trim().Length == 0)
				{
					field.Clear();
					quoted = wasQuoted = true;
				}
				else if (c == ',')
				{
					AddField(field, wasQuoted);
					wasQuoted = false;
				}
				else field.Append(c);
			}
			AddField(field, wasQuoted);
			return true;
		}

		private void AddField(StringBuilder field, bool wasQuoted)
		{
			_fields.Add(wasQuoted ? field.ToString() : field.ToString().Trim());
			field.Clear();
		}

		public void Dispose()
		{
			if (_reader != null)
			{
				_reader.Dispose();
				_reader = null;
			}
		}
	}
}
