/*
 * Static helpers used by the loaders and UI: image scaling and loading, control disposal, text
 * normalizing, and XML or JSON file round-trips. The file readers and writers signal failure with
 * false or null rather than throwing. The XML pair also store the exception message in the shared
 * error field, which callers read right after a failed call. deserializeUnsafe instead lets
 * exceptions reach its caller.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace LoLStudio2
{
	// resizing, image creating, etc.
	class Helper
	{
		// error
		public static string error;

		// resize image
		public static Image resizeImage(Image sourceImage, int width, int height)
		{
			// The Bitmap constructor already scales to width by height. The source is then drawn
			// again over the whole area with high-quality settings, and the caller owns the
			// returned image.
			Image destImage = new Bitmap(sourceImage, width, height);
			Graphics graphics = Graphics.FromImage(destImage);
			graphics.CompositingQuality = CompositingQuality.HighQuality;
			graphics.SmoothingMode = SmoothingMode.HighQuality;
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			Rectangle rectangle = new Rectangle(0, 0, width, height);
			graphics.DrawImage(sourceImage, rectangle);
			graphics.Dispose();
			return destImage;
		}

		// create image from file
		public static Image createImage(string path)
		{
			// the image keeps reading its stream, so it gets one of its own in memory
			MemoryStream stream = new MemoryStream(File.ReadAllBytes(path));
			Image image = Image.FromStream(stream);
			return image;
		}

		// remove and dispose controls and the pictures they show
		public static void clearControls(Control.ControlCollection controls)
		{
			// Copied to an array first so the loop runs over a stable list, not the collection
			// being cleared. Only Label images are disposed; images on other control types are
			// left alone.
			Control[] removed = new Control[controls.Count];
			controls.CopyTo(removed, 0);
			controls.Clear();
			foreach (Control control in removed)
			{
				Label label = control as Label;
				if (label != null && label.Image != null) label.Image.Dispose();
				control.Dispose();
			}
		}

		// prepare string
		public static string normalize(string text, bool lowercase = false, bool inivalue = false)
		{
			// Lowercasing happens before stripping. Without inivalue only ASCII letters and digits
			// survive, so "Doran's Blade" with lowercase becomes "doransblade". With inivalue only
			// '/' and '=' are removed, so "a=b/c" becomes "abc".
			if (lowercase) text = text.ToLower();
			if (inivalue) text = Regex.Replace(text, "[/=]", string.Empty);
			else text = Regex.Replace(text, "[^0-9a-zA-Z]", string.Empty);
			return text;
		}

		// xml<->object serializer
		public static bool serialize<T>(T source, string target)
		{
			TextWriter writer = null;
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				XmlSerializer serializer = new XmlSerializer(typeof(T));
				writer = new StreamWriter(target);
				serializer.Serialize(writer, source);
				writer.Close();
				return true;
			}
			catch (Exception ex)
			{
				error = ex.Message;
				if (writer != null) writer.Close();
				return false;
			}
		}
		public static T deserialize<T>(string source) where T : class
		{
			TextReader reader = null;
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(source));
				XmlSerializer deserializer = new XmlSerializer(typeof(T));
				reader = new StreamReader(source);
				// The XmlReader uses safeSettings, so a file containing a DTD fails and ends in
				// the catch.
				T result = (T)deserializer.Deserialize(XmlReader.Create(reader, safeSettings()));
				reader.Close();
				return result;
			}
			catch (Exception ex)
			{
				error = ex.Message;
				if (reader != null) reader.Close();
				return null;
			}
		}
		//deserializer unsafe
		public static T deserializeUnsafe<T>(string source) where T : class
		{
			TextReader reader = null;
			// There is no catch here, so a missing or malformed file throws to the caller.
			Directory.CreateDirectory(Path.GetDirectoryName(source));
			XmlSerializer deserializer = new XmlSerializer(typeof(T));
			reader = new StreamReader(source);
			T result = (T)deserializer.Deserialize(XmlReader.Create(reader, safeSettings()));
			reader.Close();
			return result;
		}

		// xml reader settings without dtd and external resources
		private static XmlReaderSettings safeSettings()
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTDs are rejected and no resolver is set, so external entities and resources are not
			// fetched.
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			return settings;
		}

		public static bool serializeJSON<T>(T source, string targetfile)
		{
			try
			{
				// Unlike the XML writer, this creates no folder and leaves the error field
				// untouched; any exception only yields false.
				StreamWriter writer = new StreamWriter(targetfile);
				string json = JsonConvert.SerializeObject(source);
				writer.Write(json);
				writer.Close();
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		public static T deserializeJSON<T>(string sourcefile) where T : class
		{
			try
			{
				StreamReader reader = new StreamReader(sourcefile);
				string json = reader.ReadToEnd();
				reader.Close();
				T result = JsonConvert.DeserializeObject<T>(json);
				return result;
			}
			catch (Exception ex)
			{
				return null;
			}
		}
	}
}
