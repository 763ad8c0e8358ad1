// Stand-in for the Java library Apache Sanselan (org.apache.sanselan) behind the OrgApacheSanselanFormats binding (stubs/Android):
// only the members the app calls to copy a photo's EXIF block onto a re-encoded JPEG. Reading a JPEG's
// metadata keeps its APP1 Exif segment; the rewrite writes that segment into another JPEG, replacing
// the APP1 Exif segment there or inserting it after SOI.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;

namespace Java.Interop
{
    static class SanselanJpegExif
    {
        const string ImageParser = "org/apache/sanselan/ImageParser";
        const string JpegImageParser = "org/apache/sanselan/formats/jpeg/JpegImageParser";
        const string JpegImageMetadata = "org/apache/sanselan/formats/jpeg/JpegImageMetadata";
        const string TiffImageMetadata = "org/apache/sanselan/formats/tiff/TiffImageMetadata";
        const string TiffOutputSet = "org/apache/sanselan/formats/tiff/write/TiffOutputSet";
        const string ExifRewriter = "org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter";

        static readonly byte[] ExifHeader = { (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0 };

        /// <summary>The EXIF block of a JPEG: the data of its APP1 Exif segment ("Exif\0\0" and the TIFF structure).</summary>
        sealed class ExifBlock
        {
            public ExifBlock(byte[] app1Data)
            {
                App1Data = app1Data;
            }

            public byte[] App1Data { get; }
        }

        /// <summary>One piece of a JPEG up to the image data: a marker segment (marker and data), or the rest from SOS on.</summary>
        sealed class Piece
        {
            public int Marker;
            public byte[] Data;
            public byte[] Raw;

            public bool IsExif => Marker == 0xE1 && Data.Length >= ExifHeader.Length && StartsWithExif(Data);
        }

        static bool StartsWithExif(byte[] data)
        {
            for (int i = 0; i < ExifHeader.Length; i++)
                if (data[i] != ExifHeader[i])
                    return false;
            return true;
        }

        /// <summary>Splits a JPEG into its marker segments up to the start of scan, and the rest as it is.</summary>
        static List<Piece> ReadPieces(byte[] jpeg)
        {
            if (jpeg.Length < 4 || jpeg[0] != 0xFF || jpeg[1] != 0xD8)
                throw new Java.IO.IOException("Not a Valid JPEG File: doesn't begin with 0xffd8");
            var pieces = new List<Piece>();
            int pos = 2;
            while (pos < jpeg.Length) {
                if (jpeg[pos] != 0xFF)
                    throw new Java.IO.IOException("Not a Valid JPEG File: invalid marker at " + pos);
                int start = pos;
                while (pos < jpeg.Length && jpeg[pos] == 0xFF)
                    pos++;
                if (pos >= jpeg.Length)
                    break;
                int marker = jpeg[pos++];
                if (marker == 0xDA || marker == 0xD9) {
                    // Start of scan (or end of image): the rest is image data, kept byte for byte.
                    pieces.Add(new Piece { Marker = marker, Raw = Slice(jpeg, start, jpeg.Length - start) });
                    break;
                }
                if (marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7)) {
                    pieces.Add(new Piece { Marker = marker, Data = new byte[0], Raw = Slice(jpeg, start, pos - start) });
                    continue;
                }
                if (pos + 2 > jpeg.Length)
                    throw new Java.IO.IOException("Not a Valid JPEG File: truncated segment");
                int length = (jpeg[pos] << 8) | jpeg[pos + 1];
                if (length < 2 || pos + length > jpeg.Length)
                    throw new Java.IO.IOException("Not a Valid JPEG File: bad segment length");
                pieces.Add(new Piece { Marker = marker, Data = Slice(jpeg, pos + 2, length - 2), Raw = Slice(jpeg, start, pos + length - start) });
                pos += length;
            }
            return pieces;
        }

        static byte[] Slice(byte[] a, int start, int count)
        {
            var r = new byte[count];
            Buffer.BlockCopy(a, start, r, 0, count);
            return r;
        }

        static byte[] App1Segment(byte[] data)
        {
            if (data.Length + 2 > 0xFFFF)
                throw new Java.IO.IOException("APP1 Segment is too long: " + data.Length);
            var seg = new byte[data.Length + 4];
            seg[0] = 0xFF;
            seg[1] = 0xE1;
            seg[2] = (byte)((data.Length + 2) >> 8);
            seg[3] = (byte)(data.Length + 2);
            Buffer.BlockCopy(data, 0, seg, 4, data.Length);
            return seg;
        }

        /// <summary>The JPEG with the EXIF block written in: replacing the first APP1 Exif segment (others dropped), or after SOI.</summary>
        static byte[] WithExif(byte[] jpeg, byte[] app1Data)
        {
            List<Piece> pieces = ReadPieces(jpeg);
            var output = new MemoryStream();
            output.WriteByte(0xFF);
            output.WriteByte(0xD8);
            bool hasExif = pieces.Exists(p => p.Raw != null && p.Data != null && p.IsExif);
            if (!hasExif)
                output.Write(App1Segment(app1Data));
            bool written = false;
            foreach (Piece p in pieces) {
                if (p.Data != null && p.IsExif) {
                    if (!written)
                        output.Write(App1Segment(app1Data));
                    written = true;
                    continue;
                }
                output.Write(p.Raw);
            }
            return output.ToArray();
        }

        static JValue NewObject(string className, object state)
        {
            return new JValue(JavaVm.NewObjectRef(className, state));
        }

        internal static void Register()
        {
            JavaVm.RegisterClass(JpegImageParser, ImageParser);
            JavaVm.RegisterClass(ImageParser, "org/apache/sanselan/common/BinaryFileParser");
            JavaVm.RegisterClass(TiffImageMetadata, "org/apache/sanselan/common/ImageMetadata");
            JavaVm.RegisterClass(ExifRewriter, "org/apache/sanselan/common/BinaryFileParser");

            JavaVm.Register(JpegImageParser, "<init>", "()V", (self, args) => NewObject(JpegImageParser, null));

            // ImageParser.getMetadata(File) on a JPEG parser: the metadata of the file's EXIF block, or null
            // when the JPEG has none (the library's answer for a JPEG without EXIF or Photoshop data).
            JavaVm.Register(JpegImageParser, "getMetadata", "(Ljava/io/File;)Lorg/apache/sanselan/common/IImageMetadata;", (self, args) => {
                string path = JavaVm.GetState<string>(args[0].l) ?? throw new Java.Lang.NullPointerException();
                byte[] jpeg = File.ReadAllBytes(path);
                Piece exif = ReadPieces(jpeg).Find(p => p.Data != null && p.IsExif);
                if (exif == null)
                    return JValue.Zero;
                return NewObject(JpegImageMetadata, new ExifBlock(exif.Data));
            });

            JavaVm.Register(JpegImageMetadata, "getExif", "()Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;",
                (self, args) => NewObject(TiffImageMetadata, self.State));

            JavaVm.Register(TiffImageMetadata, "getOutputSet", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;",
                (self, args) => NewObject(TiffOutputSet, self.State));

            JavaVm.Register(ExifRewriter, "<init>", "()V", (self, args) => NewObject(ExifRewriter, null));

            // Reads the JPEG file, writes it with the output set's EXIF block to the stream, and closes
            // the stream as the library does.
            JavaVm.Register(ExifRewriter, "updateExifMetadataLossy", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", (self, args) => {
                string path = JavaVm.GetState<string>(args[0].l) ?? throw new Java.Lang.NullPointerException();
                Stream os = JavaVm.GetState<Stream>(args[1].l) ?? throw new Java.Lang.NullPointerException();
                ExifBlock exif = JavaVm.GetState<ExifBlock>(args[2].l) ?? throw new Java.Lang.NullPointerException();
                byte[] result = WithExif(File.ReadAllBytes(path), exif.App1Data);
                try {
                    os.Write(result, 0, result.Length);
                    os.Flush();
                } finally {
                    os.Dispose();
                }
                return JValue.Zero;
            });
        }
    }
}
