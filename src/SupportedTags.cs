/*
 * Builds a lookup table from the integer value of each StdExif tag to an ExifTag holding the tag's
 * Exif name and a readable description. The constructor fills it with 117 entries, one per Add
 * call. Hashtable.Add throws ArgumentException on a repeated key, so every StdExif member listed
 * must have its own numeric value and appear once, or construction fails. Lookups must use the int
 * cast: table[(int)StdExif.Flash] finds the Flash entry, while table[StdExif.Flash] returns null,
 * because a boxed enum never equals a boxed int key.
 */
namespace Ixrilia.Imaging
{
	using System;
	using System.Collections;

	/// <summary>
	/// <para>
	/// <c>SupportedTags</c>
	/// </para>
	/// </summary>
	public sealed class SupportedTags : Hashtable
	{
		/// <summary>
		/// Because the class derives from Hashtable, callers may still add or remove entries after
		/// construction. Enumerating it does not follow the order below, so no code should rely on
		/// this listing order.
		/// </summary>
		public SupportedTags()
		{
			// The first argument is the key tag, the second its Exif name and the third the
			// description shown to users.
			Add((int)StdExif.ImageWidth, new ExifTag(StdExif.ImageWidth, "ImageWidth", "Image width"));
			Add((int)StdExif.ImageHeight, new ExifTag(StdExif.ImageHeight, "ImageHeight", "Image height"));
			// GPS entries share one key space with the main tags, so their StdExif values must not
			// collide with any other value here.
			Add((int)StdExif.GPSVersionID, new ExifTag(StdExif.GPSVersionID, "GPSVersionID", "GPS tag version"));
			Add((int)StdExif.GPSAltitudeRef, new ExifTag(StdExif.GPSAltitudeRef, "GPSAltitudeRef", "Altitude reference"));
			// StripOffsets, RowsPerStrip and StripByteCounts together describe where the image
			// data is laid out in the file.
			Add((int)StdExif.StripOffsets, new ExifTag(StdExif.StripOffsets, "StripOffsets", "Image data location"));
			Add((int)StdExif.RowsPerStrip, new ExifTag(StdExif.RowsPerStrip, "RowsPerStrip", "Number of rows per strip"));
			Add((int)StdExif.StripByteCounts, new ExifTag(StdExif.StripByteCounts, "StripByteCounts", "Bytes per compressed strip"));
			// These are listed apart from ImageWidth and ImageHeight; their descriptions call them
			// the valid image size.
			Add((int)StdExif.PixelXDimension, new ExifTag(StdExif.PixelXDimension, "PixelXDimension", "Valid image width"));
			Add((int)StdExif.PixelYDimension, new ExifTag(StdExif.PixelYDimension, "PixelYDimension", "Valid image height"));
			Add((int)StdExif.BitsPerSample, new ExifTag(StdExif.BitsPerSample, "BitsPerSample", "Number of bits per component"));
			Add((int)StdExif.Compression, new ExifTag(StdExif.Compression, "Compression", "Compression scheme"));
			Add((int)StdExif.PhotometricInterpretation, new ExifTag(StdExif.PhotometricInterpretation, "PhotometricInterpretation", "Pixel composition"));
			// The rotation methods of IxriliaImage shown here do not write this entry, so its
			// stored value is left as the file had it.
			Add((int)StdExif.Orientation, new ExifTag(StdExif.Orientation, "Orientation", "Orientation of image"));
			Add((int)StdExif.SamplesPerPixel, new ExifTag(StdExif.SamplesPerPixel, "SamplesPerPixel", "Number of components"));
			Add((int)StdExif.PlanarConfiguration, new ExifTag(StdExif.PlanarConfiguration, "PlanarConfiguration", "Image data arrangement"));
			Add((int)StdExif.YCbCrSubSampling, new ExifTag(StdExif.YCbCrSubSampling, "YCbCrSubSampling", "Subsampling ratio of Y to C"));
			Add((int)StdExif.YCbCrPositioning, new ExifTag(StdExif.YCbCrPositioning, "YCbCrPositioning", "Y and C positioning"));
			Add((int)StdExif.ResolutionUnit, new ExifTag(StdExif.ResolutionUnit, "ResolutionUnit", "Unit of X and Y resolution"));
			Add((int)StdExif.TransferFunction, new ExifTag(StdExif.TransferFunction, "TransferFunction", "Transfer function"));
			Add((int)StdExif.ColorSpace, new ExifTag(StdExif.ColorSpace, "ColorSpace", "Color space information"));
			Add((int)StdExif.ExposureProgram, new ExifTag(StdExif.ExposureProgram, "ExposureProgram", "Exposure program"));
			Add((int)StdExif.ISOSpeedRatings, new ExifTag(StdExif.ISOSpeedRatings, "ISOSpeedRatings", "ISO speed rating"));
			Add((int)StdExif.MeteringMode, new ExifTag(StdExif.MeteringMode, "MeteringMode", "Metering mode"));
			Add((int)StdExif.LightSource, new ExifTag(StdExif.LightSource, "LightSource", "Light source"));
			Add((int)StdExif.Flash, new ExifTag(StdExif.Flash, "Flash", "Flash"));
			Add((int)StdExif.SubjectArea, new ExifTag(StdExif.SubjectArea, "SubjectArea", "Subject area"));
			Add((int)StdExif.FocalPlaneResolutionUnit, new ExifTag(StdExif.FocalPlaneResolutionUnit, "FocalPlaneResolutionUnit", "Focal plane resolution unit"));
			Add((int)StdExif.SubjectLocation, new ExifTag(StdExif.SubjectLocation, "SubjectLocation", "Subject location"));
			Add((int)StdExif.SensingMethod, new ExifTag(StdExif.SensingMethod, "SensingMethod", "Sensing method"));
			Add((int)StdExif.CustomRendered, new ExifTag(StdExif.CustomRendered, "CustomRendered", "Custom image processing"));
			Add((int)StdExif.ExposureMode, new ExifTag(StdExif.ExposureMode, "ExposureMode", "Exposure mode"));
			Add((int)StdExif.WhiteBalance, new ExifTag(StdExif.WhiteBalance, "WhiteBalance", "White balance"));
			Add((int)StdExif.FocalLengthIn35mmFilm, new ExifTag(StdExif.FocalLengthIn35mmFilm, "FocalLengthIn35mmFilm", "Focal length in 35 mm film"));
			Add((int)StdExif.SceneCaptureType, new ExifTag(StdExif.SceneCaptureType, "SceneCaptureType", "Scene capture type"));
			Add((int)StdExif.Contrast, new ExifTag(StdExif.Contrast, "Contrast", "Contrast"));
			Add((int)StdExif.Saturation, new ExifTag(StdExif.Saturation, "Saturation", "Saturation"));
			Add((int)StdExif.Sharpness, new ExifTag(StdExif.Sharpness, "Sharpness", "Sharpness"));
			Add((int)StdExif.SubjectDistanceRange, new ExifTag(StdExif.SubjectDistanceRange, "SubjectDistanceRange", "Subject distance range"));
			Add((int)StdExif.GPSDifferential, new ExifTag(StdExif.GPSDifferential, "GPSDifferential", "GPS differential correction"));
			// ShutterSpeedValue, BrightnessValue and ExposureBiasValue are grouped together here,
			// apart from the other exposure entries further down.
			Add((int)StdExif.ShutterSpeedValue, new ExifTag(StdExif.ShutterSpeedValue, "ShutterSpeedValue", "Shutter speed"));
			Add((int)StdExif.BrightnessValue, new ExifTag(StdExif.BrightnessValue, "BrightnessValue", "Brightness"));
			Add((int)StdExif.ExposureBiasValue, new ExifTag(StdExif.ExposureBiasValue, "ExposureBiasValue", "Exposure bias"));
			// These two give the offset and byte length of embedded JPEG data inside the file.
			Add((int)StdExif.JPEGInterchangeFormat, new ExifTag(StdExif.JPEGInterchangeFormat, "JPEGInterchangeFormat", "Offset to JPEG SOI"));
			Add((int)StdExif.JPEGInterchangeFormatLength, new ExifTag(StdExif.JPEGInterchangeFormatLength, "JPEGInterchangeFormatLength", "Bytes of JPEG data"));
			// Resolution values are read together with the ResolutionUnit entry listed above.
			Add((int)StdExif.XResolution, new ExifTag(StdExif.XResolution, "XResolution", "Image resolution in width direction"));
			Add((int)StdExif.YResolution, new ExifTag(StdExif.YResolution, "YResolution", "Image resolution in height direction"));
			Add((int)StdExif.WhitePoint, new ExifTag(StdExif.WhitePoint, "WhitePoint", "White point chromaticity"));
			Add((int)StdExif.PrimaryChromaticities, new ExifTag(StdExif.PrimaryChromaticities, "PrimaryChromaticities", "Chromaticities of primaries"));
			Add((int)StdExif.YCbCrCoefficients, new ExifTag(StdExif.YCbCrCoefficients, "YCbCrCoefficients", "Color space transformation matrix coefficients"));
			Add((int)StdExif.ReferenceBlackWhite, new ExifTag(StdExif.ReferenceBlackWhite, "ReferenceBlackWhite", "Pair of black and white reference values"));
			Add((int)StdExif.CompressedBitsPerPixel, new ExifTag(StdExif.CompressedBitsPerPixel, "CompressedBitsPerPixel", "Image compression mode"));
			Add((int)StdExif.ExposureTime, new ExifTag(StdExif.ExposureTime, "ExposureTime", "Exposure time"));
			Add((int)StdExif.FNumber, new ExifTag(StdExif.FNumber, "FNumber", "F number"));
			Add((int)StdExif.ApertureValue, new ExifTag(StdExif.ApertureValue, "ApertureValue", "Aperture"));
			Add((int)StdExif.MaxApertureValue, new ExifTag(StdExif.MaxApertureValue, "MaxApertureValue", "Maximum lens aperture"));
			Add((int)StdExif.SubjectDistance, new ExifTag(StdExif.SubjectDistance, "SubjectDistance", "Subject distance"));
			Add((int)StdExif.FocalLength, new ExifTag(StdExif.FocalLength, "FocalLength", "Lens focal length"));
			Add((int)StdExif.FlashEnergy, new ExifTag(StdExif.FlashEnergy, "FlashEnergy", "Flash energy"));
			Add((int)StdExif.FocalPlaneXResolution, new ExifTag(StdExif.FocalPlaneXResolution, "FocalPlaneXResolution", "Focal plane X resolution"));
			Add((int)StdExif.FocalPlaneYResolution, new ExifTag(StdExif.FocalPlaneYResolution, "FocalPlaneYResolution", "Focal plane Y resolution"));
			Add((int)StdExif.ExposureIndex, new ExifTag(StdExif.ExposureIndex, "ExposureIndex", "Exposure index"));
			Add((int)StdExif.DigitalZoomRatio, new ExifTag(StdExif.DigitalZoomRatio, "DigitalZoomRatio", "Digital zoom ratio"));
			Add((int)StdExif.GainControl, new ExifTag(StdExif.GainControl, "GainControl", "Gain control"));
			// Coordinates only make sense with the matching reference entries, GPSLatitudeRef and
			// GPSLongitudeRef, further down.
			Add((int)StdExif.GPSLatitude, new ExifTag(StdExif.GPSLatitude, "GPSLatitude", "Latitude"));
			Add((int)StdExif.GPSLongitude, new ExifTag(StdExif.GPSLongitude, "GPSLongitude", "Longitude"));
			Add((int)StdExif.GPSAltitude, new ExifTag(StdExif.GPSAltitude, "GPSAltitude", "Altitude"));
			Add((int)StdExif.GPSTimeStamp, new ExifTag(StdExif.GPSTimeStamp, "GPSTimeStamp", "GPS time (atomic clock)"));
			Add((int)StdExif.GPSDOP, new ExifTag(StdExif.GPSDOP, "GPSDOP", "Measurement precision"));
			Add((int)StdExif.GPSSpeed, new ExifTag(StdExif.GPSSpeed, "GPSSpeed", "Speed of GPS receiver"));
			Add((int)StdExif.GPSTrack, new ExifTag(StdExif.GPSTrack, "GPSTrack", "Direction of movement"));
			Add((int)StdExif.GPSImgDirection, new ExifTag(StdExif.GPSImgDirection, "GPSImgDirection", "Direction of image"));
			Add((int)StdExif.GPSDestLatitude, new ExifTag(StdExif.GPSDestLatitude, "GPSDestLatitude", "Latitude of destination"));
			Add((int)StdExif.GPSDestLongitude, new ExifTag(StdExif.GPSDestLongitude, "GPSDestLongitude", "Longitude of destination"));
			Add((int)StdExif.GPSDestBearing, new ExifTag(StdExif.GPSDestBearing, "GPSDestBearing", "Bearing of destination"));
			Add((int)StdExif.GPSDestDistance, new ExifTag(StdExif.GPSDestDistance, "GPSDestDistance", "Distance to destination"));
			// Text entries start here; DateTime is described as the file change time, unlike
			// DateTimeOriginal and DateTimeDigitized below.
			Add((int)StdExif.DateTime, new ExifTag(StdExif.DateTime, "DateTime", "File change date and time"));
			// IxriliaImage.Title reads this entry and writes it back as null-terminated ASCII. The
			// name string is "ImageDescription", which differs from the enum member name, so
			// display names cannot be derived from StdExif names.
			Add((int)StdExif.ImageDescriptions, new ExifTag(StdExif.ImageDescriptions, "ImageDescription", "Image title"));
			// EquipMake and EquipModel are registered under the Exif names "Make" and "Model",
			// another case where the name string differs from the enum member.
			Add((int)StdExif.EquipMake, new ExifTag(StdExif.EquipMake, "Make", "Image input equipment manufacturer"));
			Add((int)StdExif.EquipModel, new ExifTag(StdExif.EquipModel, "Model", "Image input equipment model"));
			Add((int)StdExif.Software, new ExifTag(StdExif.Software, "Software", "Software used"));
			Add((int)StdExif.Artist, new ExifTag(StdExif.Artist, "Artist", "Person who created the image"));
			Add((int)StdExif.Copyright, new ExifTag(StdExif.Copyright, "Copyright", "Copyright holder"));
			Add((int)StdExif.RelatedSoundFile, new ExifTag(StdExif.RelatedSoundFile, "RelatedSoundFile", "Related audio file"));
			Add((int)StdExif.DateTimeOriginal, new ExifTag(StdExif.DateTimeOriginal, "DateTimeOriginal", "Date and time of original data generation"));
			Add((int)StdExif.DateTimeDigitized, new ExifTag(StdExif.DateTimeDigitized, "DateTimeDigitized", "Date and time of digital data generation"));
			// Each SubSecTime entry pairs with the matching date entry above it and carries only
			// its fractional seconds.
			Add((int)StdExif.SubSecTime, new ExifTag(StdExif.SubSecTime, "SubSecTime", "DateTime subseconds"));
			Add((int)StdExif.SubSecTimeOriginal, new ExifTag(StdExif.SubSecTimeOriginal, "SubSecTimeOriginal", "DateTimeOriginal subseconds"));
			Add((int)StdExif.SubSecTimeDigitized, new ExifTag(StdExif.SubSecTimeDigitized, "SubSecTimeDigitized", "DateTimeDigitized subseconds"));
			Add((int)StdExif.ImageUniqueID, new ExifTag(StdExif.ImageUniqueID, "ImageUniqueID", "Unique image ID"));
			Add((int)StdExif.SpectralSensitivity, new ExifTag(StdExif.SpectralSensitivity, "SpectralSensitivity", "Spectral sensitivity"));
			// Each reference entry from here on qualifies a value entry listed earlier, such as
			// GPSLatitudeRef for GPSLatitude or GPSSpeedRef for GPSSpeed, so reading the value
			// needs both.
			Add((int)StdExif.GPSLatitudeRef, new ExifTag(StdExif.GPSLatitudeRef, "GPSLatitudeRef", "North or South Latitude"));
			Add((int)StdExif.GPSLongitudeRef, new ExifTag(StdExif.GPSLongitudeRef, "GPSLongitudeRef", "East or West Longitude"));
			Add((int)StdExif.GPSSatellites, new ExifTag(StdExif.GPSSatellites, "GPSSatellites", "GPS satellites used for measurement"));
			Add((int)StdExif.GPSStatus, new ExifTag(StdExif.GPSStatus, "GPSStatus", "GPS receiver status"));
			Add((int)StdExif.GPSMeasureMode, new ExifTag(StdExif.GPSMeasureMode, "GPSMeasureMode", "GPS measurement mode"));
			Add((int)StdExif.GPSSpeedRef, new ExifTag(StdExif.GPSSpeedRef, "GPSSpeedRef", "Speed unit"));
			Add((int)StdExif.GPSTrackRef, new ExifTag(StdExif.GPSTrackRef, "GPSTrackRef", "Reference for direction of movement"));
			Add((int)StdExif.GPSImgDirectionRef, new ExifTag(StdExif.GPSImgDirectionRef, "GPSImgDirectionRef", "Reference for direction of image"));
			Add((int)StdExif.GPSMapDatum, new ExifTag(StdExif.GPSMapDatum, "GPSMapDatum", "Geodetic survey data used"));
			Add((int)StdExif.GPSDestLatitudeRef, new ExifTag(StdExif.GPSDestLatitudeRef, "GPSDestLatitudeRef", "Reference for latitude of destination"));
			Add((int)StdExif.GPSDestLongitudeRef, new ExifTag(StdExif.GPSDestLongitudeRef, "GPSDestLongitudeRef", "Reference for longitude of destination"));
			Add((int)StdExif.GPSDestBearingRef, new ExifTag(StdExif.GPSDestBearingRef, "GPSDestBearingRef", "Reference for bearing of destination"));
			Add((int)StdExif.GPSDestDistanceRef, new ExifTag(StdExif.GPSDestDistanceRef, "GPSDestDistanceRef", "Reference for distance to destination"));
			// The GPS date is stored apart from GPSTimeStamp, which holds the time of day.
			Add((int)StdExif.GPSDateStamp, new ExifTag(StdExif.GPSDateStamp, "GPSDateStamp", "GPS date"));
			// From here the entries hold data blocks whose layout this table does not describe;
			// only names and descriptions are recorded.
			Add((int)StdExif.OECF, new ExifTag(StdExif.OECF, "OECF", "Optoelectric conversion factor"));
			Add((int)StdExif.SpatialFrequencyResponse, new ExifTag(StdExif.SpatialFrequencyResponse, "SpatialFrequencyResponse", "Spatial frequency response"));
			Add((int)StdExif.FileSource, new ExifTag(StdExif.FileSource, "FileSource", "File source"));
			Add((int)StdExif.SceneType, new ExifTag(StdExif.SceneType, "SceneType", "Scene type"));
			Add((int)StdExif.CFAPattern, new ExifTag(StdExif.CFAPattern, "CFAPattern", "CFA pattern"));
			Add((int)StdExif.DeviceSettingDescription, new ExifTag(StdExif.DeviceSettingDescription, "DeviceSettingDescription", "Device settings description"));
			// ExifVersion and FlashpixVersion record which versions of those formats the file
			// declares.
			Add((int)StdExif.ExifVersion, new ExifTag(StdExif.ExifVersion, "ExifVersion", "Exif version"));
			Add((int)StdExif.FlashpixVersion, new ExifTag(StdExif.FlashpixVersion, "FlashpixVersion", "Supported Flashpix version"));
			Add((int)StdExif.ComponentsConfiguration, new ExifTag(StdExif.ComponentsConfiguration, "ComponentsConfiguration", "Meaning of each component"));
			// MakerNote holds manufacturer-specific data with no layout given here.
			Add((int)StdExif.MakerNote, new ExifTag(StdExif.MakerNote, "MakerNote", "Manufacturer notes"));
			Add((int)StdExif.UserComment, new ExifTag(StdExif.UserComment, "UserComment", "User comments"));
			Add((int)StdExif.GPSProcessingMethod, new ExifTag(StdExif.GPSProcessingMethod, "GPSProcessingMethod", "Name of GPS processing method"));
			// The last of the 117 entries; any new tag must have a StdExif value not already used
			// as a key above.
			Add((int)StdExif.GPSAreaInformation, new ExifTag(StdExif.GPSAreaInformation, "GPSAreaInformation", "Name of GPS area"));
		}
	}
}
