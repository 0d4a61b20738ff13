/*
 * Wraps one image file on disk, loading its full image lazily from a read-only stream the first
 * time FullImage is read. The thumbnail and the Exif tag collection are built from that image and
 * cached. Assigning FileInfo releases every cached object, so the next access reloads from the new
 * path. Edits such as metadata changes, resizing and rotation act on the in-memory image; Save
 * encodes to a temp file, drops the file handle, replaces the target and points FileInfo at it.
 * Rename and the two fixed rotations raise events once the file has changed.
 */
namespace Ixrilia.Imaging
{
	using Ixrilia.Imaging.Common;
	using System;
	using System.Text;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Runtime.InteropServices;
	using Ixrilia.Imaging.ImageProcessors;

	/// <summary>
	/// Summary description for IxriliaImage.
	/// </summary>
	public class IxriliaImage : IIxriliaPhoto, IDisposable
	{
		#region properties

		#region public properties

		/// <summary>
		/// Holds image title
		/// </summary>
		public string Title
		{
			get
			{
				// Reads the entry keyed by ImageDescriptions, which loads FullImage on first use.
				return ExifMetadatas[StdExif.ImageDescriptions].Value;
			}

			set
			{
				// On a .BMP file this writes nothing, because SetImagePropertyItem checks
				// IsMetadataSupported; otherwise the change stays in memory until Save.
				SetImagePropertyItem(StdExif.ImageDescriptions, value);
			}
		}

		/// <summary>
		/// The photo's file path
		/// </summary>
		public string ID
		{
			get
			{
				// Throws NullReferenceException while FileInfo is null, as it briefly is inside
				// Save.
				return FileInfo.FullName;
			}
		}

		public FileInfo FileInfo
		{
			get
			{
				return _fileInfo;
			}

			set
			{
				// Runs before the path changes so the stream on the old file is closed and the
				// image, thumbnail and tags are rebuilt from the new file on next access; a null
				// value, as Save passes, just releases everything.
				ReleaseAllResources();

				_fileInfo = value;
			}
		}

		private void ReleaseAllResources()
		{
			// The tag collection is dropped only together with the full image, since it is built
			// from that image.
			if (_fullImage != null)
			{
				_fullImage.Dispose();
				_fullImage = null;
				_exifCollection = null;
			}

			if (_thumbnail != null)
			{
				_thumbnail.Dispose();
				_thumbnail = null;
			}

			if (_fileStream != null)
			{
				// The stream stays open for as long as _fullImage lives, because an image made by
				// Image.FromStream still needs its stream; it is closed only after the image is
				// disposed.
				_fileStream.Close();
				_fileStream = null;
			}
		}

		/// <summary>
		/// Metadatas of the image
		/// </summary>
		public ExifTagCollection ExifMetadatas
		{
			get
			{
				if (_exifCollection == null)
				{
					// Cached until ReleaseAllResources disposes the full image it reads from.
					_exifCollection = new ExifTagCollection(FullImage);
				}

				return _exifCollection;
			}
		}

		/// <summary>
		/// Full image
		/// </summary>
		public System.Drawing.Image FullImage
		{
			get
			{
				if (_fullImage == null)
				{
					try
					{
						_fileStream = new FileStream(FileInfo.FullName,
													 FileMode.Open,
													 FileAccess.Read);

						// Decodes without embedded colour management and without validating the
						// image data.
						_fullImage = System.Drawing.Image.FromStream(_fileStream, false, false);

						_validImage = true;
					}
					catch
					{
						// Any failure, such as a missing or unreadable file, yields a blank 50x50
						// bitmap so callers still get an image, and ValidImage is set false to
						// mark it.
						_fullImage = new Bitmap(50, 50);
						_validImage = false;
					}
				}

				return _fullImage;
			}
		}

		public System.Drawing.Image Thumbnail
		{
			get
			{
				if (_thumbnail == null)
				{
					// Built once from FullImage with a size argument of 150, then reused until
					// resources are released.
					_thumbnail = ImageHelper.GetThumbnail(FullImage, 150);
				}

				return _thumbnail;
			}
		}

		public bool ValidImage
		{
			get
			{
				// Stays false until FullImage is first read, and ReleaseAllResources does not
				// reset it, so after a path change it keeps the old result until the next load.
				return _validImage;
			}

			set
			{
				_validImage = value;
			}
		}

		#endregion public properties

		#region private properties

		#region events

		public event System.IO.RenamedEventHandler ImageRenamed;
		public event System.EventHandler ImageRotated;

		#endregion

		private FileInfo _fileInfo = null;
		private FileStream _fileStream = null;
		private ExifTagCollection _exifCollection = null;
		private Image _thumbnail = null;
		private Image _fullImage = null;
		private bool _validImage = false;

		#endregion private properties

		#endregion properties

		#region constructors
		public IxriliaImage(FileInfo imageFile)
		{
			// Nothing is opened here; the file is read only when FullImage is first accessed.
			FileInfo = imageFile;
		}
		#endregion constructors

		#region public methods

		public void SetImagePropertyItem(StdExif stdExif, string value)
		{
			if (IsMetadataSupported())
			{
				ASCIIEncoding ascii = new ASCIIEncoding();
				PropertyItem p = ExifMetadatas[stdExif].PropertyItem;
				// Appends a null terminator, so the byte count is value.Length + 1, matching Len;
				// for "Sea" that gives 4 bytes. A null value throws here.
				p.Value = ascii.GetBytes(value + '\0');
				p.Len = value.Length + 1;
				p.Type = ImageHelper.GetMetadataTypeByExifId(stdExif);
				// Changes only the in-memory image; Save must run to persist it.
				FullImage.SetPropertyItem(p);
			}
		}

		public bool IsMetadataSupported()
		{
			// Decided by extension alone, compared case-insensitively through ToUpper; every other
			// extension counts as supported.
			if (FileInfo.Extension.ToUpper() == ".BMP")
			{
				return false;
			}

			return true;
		}

		public ImageCodecInfo GetEncoder()
		{
			return ImageHelper.GetEncoder(FullImage.RawFormat, FileInfo.Name);
		}

		public void Save(EncoderParameters encodingParams)
		{
			Save(FileInfo.FullName, encodingParams);
		}

		public void Save(string fileName, EncoderParameters encodingParams)
		{
			// Encodes to a temp file first because, when saving in place, the open stream still
			// holds the target file.
			string tempFileName = Path.GetTempFileName();
			ImageCodecInfo encoder = GetEncoder();

			if (encodingParams != null)
			{
				FullImage.Save(tempFileName, encoder, encodingParams);
			}
			else
			{
				FullImage.Save(tempFileName);
			}

			// Disposes the image and closes the stream so the target can be deleted and replaced;
			// FullImage must not be read until FileInfo is set again.
			FileInfo = null;

			if (File.Exists(fileName))
				File.Delete(fileName);

			if (!Directory.Exists(Path.GetDirectoryName(fileName)))
				Directory.CreateDirectory(Path.GetDirectoryName(fileName));

			File.Move(tempFileName, fileName);

			// The next FullImage read reloads from the saved file, so edits then appear as the
			// encoder wrote them.
			FileInfo = new FileInfo(fileName);
		}

		public void Save(Image image, EncoderParameters encodingParams)
		{
			FileInfo currentFileInfo = FileInfo;

			// Releasing here disposes the current image; the passed image is then owned by this
			// object and is disposed when Save clears FileInfo, so callers must not keep using it.
			ReleaseAllResources();

			FileInfo = currentFileInfo;
			_fullImage = image;

			Save(encodingParams);
		}

		public void Dispose()
		{
			ReleaseAllResources();
		}

		internal void Rename(string imageFileName)
		{
			FileInfo oldFileInfo = FileInfo;
			string newFileName = oldFileInfo.DirectoryName +
								 Path.DirectorySeparatorChar +
								 imageFileName;

			// Closes the stream first so the file can be moved.
			ReleaseAllResources();

			File.Move(oldFileInfo.FullName, newFileName);

			FileInfo = new FileInfo(newFileName);

			OnImageRenamed(new System.IO.RenamedEventArgs(WatcherChangeTypes.Renamed,
														  FileInfo.DirectoryName,
														  FileInfo.Name,
														  oldFileInfo.Name));
		}

		internal void Resize(float resizeRatio, bool copyMetadatas)
		{
			// The resized image is made before releasing, since ImageResizer reads FullImage; the
			// result only replaces the in-memory image and is not saved.
			Image resizedFullImage = ImageResizer.ResizeImage(FullImage, resizeRatio, copyMetadatas);

			ReleaseAllResources();

			_fullImage = resizedFullImage;
		}

		internal void ClockwiseRotate()
		{
			RotateTransform(RotateFlipType.Rotate90FlipNone);
		}

		internal void CounterClockwiseRotate()
		{
			RotateTransform(RotateFlipType.Rotate270FlipNone);
		}

		private void RotateTransform(RotateFlipType rotateType)
		{
			// Only a starting value; each branch below either overwrites it or throws.
			EncoderValue value = EncoderValue.CompressionNone;
			if (rotateType == RotateFlipType.Rotate90FlipNone)
			{
				value = EncoderValue.TransformRotate90;
			}
			else if (rotateType == RotateFlipType.Rotate270FlipNone)
			{
				value = EncoderValue.TransformRotate270;
			}
			else
			{
				throw new Exception("Unsupported Rotate Transform rotate type: " + rotateType.ToString());
			}

			// JPEG and TIFF rotate through the encoder's Transformation parameter while saving;
			// other formats rotate in memory and then save with default settings.
			if (FullImage.RawFormat.Guid == ImageFormat.Jpeg.Guid ||
				FullImage.RawFormat.Guid == ImageFormat.Tiff.Guid)
			{
				System.Drawing.Imaging.Encoder encoder = System.Drawing.Imaging.Encoder.Transformation;
				EncoderParameters imageParams = new EncoderParameters(1);
				EncoderParameter imageParam = new EncoderParameter(encoder, (long)value);
				imageParams.Param[0] = imageParam;
				Save(imageParams);
			}
			else
			{
				FullImage.RotateFlip(rotateType);
				Save((EncoderParameters)null);
			}

			// Raised with null event args, after the rotated file has been written.
			OnImageRotated(null);
		}
		#endregion public methods

		#region protected methods

		protected void OnImageRenamed(System.IO.RenamedEventArgs e)
		{
			// Skips raising the event when there are no subscribers.
			if (ImageRenamed != null)
				ImageRenamed(this, e);
		}

		protected void OnImageRotated(System.EventArgs e)
		{
			if (ImageRotated != null)
				ImageRotated(this, e);
		}
		#endregion protected methods

		internal void Rotate(float angle)
		{
			// Like Resize: the angle is applied in memory only, with no save and no ImageRotated
			// event.
			Image rotatedFullImage = ImageRotator.RotateImage(FullImage, angle);

			ReleaseAllResources();

			_fullImage = rotatedFullImage;
		}
	}
}
