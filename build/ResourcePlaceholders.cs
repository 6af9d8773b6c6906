// Build step: writes the blank placeholder resources that src/ reads. The first commit
// has no .resx files; this scans each form's resources.GetObject("...") calls and
// Properties/Resources.Designer.cs, and writes one .resources file per class with a blank value of
// the type each key is cast to (blank bitmaps, ImageList streams, silent WAV streams).
// Run under Mono: mono ResourcePlaceholders.exe <src dir> <output dir>
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

static class ResourcePlaceholders
{
	static readonly Regex Manager = new Regex(@"new\s+(?:global::)?(?:System\.(?:ComponentModel\.|Resources\.))?(?:Component)?ResourceManager\(\s*typeof\(\s*(?:global::)?([\w.]+)\s*\)\s*\)");
	static readonly Regex Key = new Regex(@"(?:\(\(?([\w.]+)\)\(?)?(?:resources|resourceManager|componentResourceManager|manager)\.GetObject\(\s*""([^""]+)""\s*\)");
	static readonly Regex Index = new Regex(@"(?:Image(?:Index)?\s*=\s*|Images\[|SetKeyName\()(\d+)");
	static readonly Regex Namespace = new Regex(@"^\s*namespace\s+([\w.]+)", RegexOptions.Multiline);

	static int Main(string[] args)
	{
		string src = args[0], output = args[1];
		Directory.CreateDirectory(output);
		var classes = new Dictionary<string, Dictionary<string, object>>();
		foreach (string file in Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories))
		{
			if (file.Contains("/obj/") || file.Contains("/bin/")) continue;
			string text = File.ReadAllText(file);
			Match m = Manager.Match(text);
			if (!m.Success) continue;
			string name = m.Groups[1].Value;
			Match ns = Namespace.Match(text);
			if (!name.Contains(".") && ns.Success) name = ns.Groups[1].Value + "." + name;
			int images = Index.Matches(text).Cast<Match>().Select(x => int.Parse(x.Groups[1].Value) + 1).DefaultIfEmpty(1).Max();
			Dictionary<string, object> keys;
			if (!classes.TryGetValue(name, out keys)) classes[name] = keys = new Dictionary<string, object>();
			foreach (Match k in Key.Matches(text))
				keys[k.Groups[2].Value] = Blank(k.Groups[1].Value, k.Groups[2].Value, images);
		}
		var props = new Dictionary<string, object>();
		string designer = File.ReadAllText(Path.Combine(src, "Properties", "Resources.Designer.cs"));
		foreach (Match k in new Regex(@"ResourceManager\.Get(Object|Stream)\(""([^""]+)""").Matches(designer))
			props[k.Groups[2].Value] = k.Groups[1].Value == "Stream" ? (object)SilentWav() : Bitmap();
		classes["Galnelin.Bodega.Properties.Resources"] = props;
		foreach (var c in classes)
			using (var writer = new ResourceWriter(Path.Combine(output, c.Key + ".resources")))
				foreach (var k in c.Value) writer.AddResource(k.Key, k.Value);
		return 0;
	}

	static object Blank(string cast, string key, int images)
	{
		if (cast.EndsWith("ImageListStreamer"))
		{
			// Mono's ImageListStreamer serialises its list's images, or without a list the images and
			// size it was loaded with, so the list is dropped and those are set directly.
			var list = new ImageList();
			list.Images.Add(Bitmap());
			ImageListStreamer stream = list.ImageStream;
			var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
			typeof(ImageListStreamer).GetField("imageCollection", flags).SetValue(stream, null);
			typeof(ImageListStreamer).GetField("images", flags).SetValue(stream, Enumerable.Range(0, images).Select(i => (Image)Bitmap()).ToArray());
			typeof(ImageListStreamer).GetField("image_size", flags).SetValue(stream, new Size(16, 16));
			return stream;
		}
		if (cast.EndsWith("Stream"))
		{
			var png = new MemoryStream();
			Bitmap().Save(png, System.Drawing.Imaging.ImageFormat.Png);
			return new MemoryStream(png.ToArray());
		}
		if (key.EndsWith(".Value") || key.EndsWith(".DataValue")) return null;
		return Bitmap();
	}

	static Bitmap Bitmap()
	{
		return new Bitmap(16, 16);
	}

	static MemoryStream SilentWav()
	{
		var wav = new MemoryStream();
		var w = new BinaryWriter(wav);
		int samples = 800;
		w.Write("RIFF".ToCharArray()); w.Write(36 + samples); w.Write("WAVEfmt ".ToCharArray());
		w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
		w.Write("data".ToCharArray()); w.Write(samples);
		for (int i = 0; i < samples; i++) w.Write((byte)128);
		w.Flush();
		return new MemoryStream(wav.ToArray());
	}
}
