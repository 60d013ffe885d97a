// Stand-in for the ANTLR 3 runtime's streams (org.antlr.runtime): characters read from a Java
// input stream, tokens, and the buffered token stream a parser reads, which skips the tokens a
// lexer puts on another channel.
using System.Collections.Generic;

namespace org.antlr.runtime
{
	public interface IntStream
	{
		/// <summary>The type (or character) i ahead, 1 being the next; Token.EOF past the end.</summary>
		int LA(int i);
		void consume();
		int index();
		int mark();
		void rewind(int marker);
	}

	public interface CharStream : IntStream
	{
		string substring(int start, int stop);
		int getLine();
		int getCharPositionInLine();
	}

	public interface TokenSource
	{
		Token nextToken();
	}

	public interface TokenStream : IntStream
	{
		Token LT(int k);
	}

	public abstract class Token : java.lang.Object
	{
		public const int EOF = -1;
		public const int DEFAULT_CHANNEL = 0;
		public const int HIDDEN_CHANNEL = 99;

		public abstract int getType();
		public abstract string getText();
		public abstract int getChannel();
		public abstract int getLine();
		public abstract int getCharPositionInLine();
	}

	public class CommonToken : Token
	{
		public static readonly Token INVALID_TOKEN = new CommonToken(0, DEFAULT_CHANNEL, null, 0, -1);

		private readonly int type, channel, line, position;
		private readonly string text;

		public CommonToken(int type, int channel, string text, int line, int position)
		{
			this.type = type;
			this.channel = channel;
			this.text = text;
			this.line = line;
			this.position = position;
		}

		public override int getType() { return type; }
		public override string getText() { return text; }
		public override int getChannel() { return channel; }
		public override int getLine() { return line; }
		public override int getCharPositionInLine() { return position; }

		public override string toString()
		{
			return "[@'" + text + "',<" + type + ">," + (channel != DEFAULT_CHANNEL ? "channel=" + channel + "," : "") + line + ":" + position + "]";
		}
	}

	/// <summary>The characters of a string, with line and column kept.</summary>
	public class ANTLRStringStream : java.lang.Object, CharStream
	{
		private readonly string data;
		private int p, line = 1, position;
		private readonly List<int[]> marks = new List<int[]>();

		public ANTLRStringStream(string data) { this.data = data; }

		public int LA(int i)
		{
			int at = p + i - 1;
			return i <= 0 || at >= data.Length ? Token.EOF : data[at];
		}

		public void consume()
		{
			if (p >= data.Length) return;
			if (data[p] == '\n')
			{
				line++;
				position = 0;
			}
			else position++;
			p++;
		}

		public int index() { return p; }

		public int mark()
		{
			marks.Add(new int[] { p, line, position });
			return marks.Count - 1;
		}

		public void rewind(int marker)
		{
			int[] m = marks[marker];
			p = m[0];
			line = m[1];
			position = m[2];
			marks.RemoveRange(marker, marks.Count - marker);
		}

		public string substring(int start, int stop) { return data.Substring(start, stop - start + 1); }

		public int getLine() { return line; }

		public int getCharPositionInLine() { return position; }
	}

	/// <summary>All characters of a Java input stream, read at once as UTF-8.</summary>
	public class ANTLRInputStream : ANTLRStringStream
	{
		public ANTLRInputStream(java.io.InputStream input) : base(readAll(input)) { }

		private static string readAll(java.io.InputStream input)
		{
			System.IO.MemoryStream bytes = new System.IO.MemoryStream();
			byte[] buffer = new byte[4096];
			for (int n; (n = input.read(buffer)) > 0;) bytes.Write(buffer, 0, n);
			return System.Text.Encoding.UTF8.GetString(bytes.ToArray());
		}
	}

	/// <summary>The tokens of a source, read to the end on first use; LT, LA and consume see only the default channel.</summary>
	public class CommonTokenStream : java.lang.Object, TokenStream
	{
		private TokenSource source;
		private List<Token> tokens;
		private int p;

		public CommonTokenStream() { }

		public virtual void setTokenSource(TokenSource source)
		{
			this.source = source;
			tokens = null;
		}

		private void fill()
		{
			if (tokens != null) return;
			tokens = new List<Token>();
			Token t;
			do
			{
				t = source.nextToken();
				tokens.Add(t);
			}
			while (t.getType() != Token.EOF);
			p = skipOffChannel(0);
		}

		private int skipOffChannel(int i)
		{
			while (i < tokens.Count - 1 && tokens[i].getChannel() != Token.DEFAULT_CHANNEL) i++;
			return i;
		}

		public Token LT(int k)
		{
			fill();
			int i = p;
			for (int n = 1; n < k && i < tokens.Count - 1; n++) i = skipOffChannel(i + 1);
			return tokens[i];
		}

		public int LA(int i) { return LT(i).getType(); }

		public void consume()
		{
			fill();
			if (p < tokens.Count - 1) p = skipOffChannel(p + 1);
		}

		public int index()
		{
			fill();
			return p;
		}

		public int mark() { return index(); }

		public void rewind(int marker) { p = marker; }
	}
}
