using Microsoft.AspNetCore.Http;
using SkiaSharp;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Shrinks uploaded pictures before they are stored.
    /// </summary>
    public static class ImageResizer
    {
        public static async Task<Stream> GetStream(IFormFile file)
        {
            var stream = new MemoryStream();
            await file.CopyToAsync(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Divides both sides of the picture by the factor (never below one pixel) and returns it
        /// as PNG; a stream that is not a picture is returned unchanged.
        /// </summary>
        public static Stream Resize(Stream image, int factor)
        {
            image.Position = 0;
            using var bitmap = SKBitmap.Decode(image);
            if (bitmap == null)
            {
                image.Position = 0;
                return image;
            }

            var info = new SKImageInfo(Math.Max(1, bitmap.Width / factor), Math.Max(1, bitmap.Height / factor));
            using var resized = bitmap.Resize(info, new SKSamplingOptions(SKFilterMode.Linear));
            using var encoded = resized.Encode(SKEncodedImageFormat.Png, 100);

            var result = new MemoryStream();
            encoded.SaveTo(result);
            result.Position = 0;
            return result;
        }
    }
}
