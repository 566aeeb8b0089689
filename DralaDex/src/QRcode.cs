/*
 * Renders text into a bitmap through ZXing's BarcodeWriter, either as an ITF bar code with no
 * margin or as a QR code with a margin of 2, at the requested pixel width and height.
 */
using System;
using System.Drawing;

namespace DralaDex
{
    class QRcode
    {
        public Bitmap CreateBarCode(string content, int width, int height)
        {
            ZXing.Common.EncodingOptions options = new ZXing.Common.EncodingOptions();
            options.Width = width;
            options.Height = height;
            options.Margin = 0;
            ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter();
            // ITF (Interleaved 2 of 5) encodes digits only.
            writer.Format = ZXing.BarcodeFormat.ITF;
            writer.Options = options;
            return writer.Write(content); //写入条码文本并生成图像
        }

        public Bitmap CreateQuickMark(string content, int width, int height)
        {
            // Empty content gives null instead of a bitmap, so callers must check; null content
            // throws here.
            if (content.Equals(String.Empty))
            {
                return null;
            }
            ZXing.Common.EncodingOptions options = new ZXing.QrCode.QrCodeEncodingOptions();
            options.Width = width;
            options.Height = height;
            options.Margin = 2;
            ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter();
            writer.Format = ZXing.BarcodeFormat.QR_CODE;
            writer.Options = options;
            return writer.Write(content); //写入条码文本并生成图像
        }
    }
}
