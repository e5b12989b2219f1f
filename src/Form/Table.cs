/*
 * Parses tab-separated UTF-8 text and feeds each cell to a Handler. The first line names the
 * columns, and each later non-empty line gets Start, then one Value per column, then End.
 */
using System.Text;

namespace Form.Table {
	public delegate void Rollback();
	public delegate bool Parser(byte[] bytes, Handler handler);

	public abstract class Handler {
		public abstract void Start();
		public abstract void End();
		public abstract bool Value(string key, Reader reader);
	}

	public class Reader {
		string cell;

		public bool Empty {
			get { return cell.Length == 0; }
		}

		public bool Read(ref int value) {
			return int.TryParse(cell, out value);
		}

		public static bool Parse(byte[] bytes, Handler handler) {
			var lines = Encoding.UTF8.GetString(bytes).Replace("\r", "").Split('\n');
			var keys = lines[0].Split('\t');
			for (int i = 1; i < lines.Length; i++) {
				if (lines[i].Length == 0) { continue; }
				var cells = lines[i].Split('\t');
				handler.Start();
				for (int k = 0; k < keys.Length; k++) {
					// Missing trailing cells read as empty, so row "3" under two keys gives "" for
					// the second key. A false from Value aborts the parse before End is called for
					// that row.
					if (!handler.Value(keys[k], new Reader { cell = k < cells.Length ? cells[k] : "" })) { return false; }
				}
				handler.End();
			}
			return true;
		}
	}
}
