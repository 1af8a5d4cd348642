// The path of a received video frame's header: the capture driver fills it and writes it
// into unmanaged memory, the receiver reads it back from there.
using System;
using System.Runtime.InteropServices;
using torneTec.Common.VideoCapturing;

// Capture driver's side.
var sent = new FrameHeader
{
    headerLength = Marshal.SizeOf<FrameHeader>(),
    headerVersion = 1,
    captureMode = CaptureMode.Continuous,
    compression = CompressionType.Jpeg,
    imageQuality = 90,
    imageWidth = 640,
    imageHeight = 480,
    bitsPerPixel = 24,
    colorMode = ColorMode.Rgb,
    framerate = 25,
    timestamp = (long)DateTime.Now.TimeOfDay.TotalMilliseconds
};
IntPtr buffer = Marshal.AllocHGlobal(sent.headerLength);
Marshal.StructureToPtr(sent, buffer, false);

// Receiver's side.
var header = Marshal.PtrToStructure<FrameHeader>(buffer);
Marshal.FreeHGlobal(buffer);

Console.WriteLine($"Header: {header.headerLength} bytes, version {header.headerVersion}");
Console.WriteLine($"Image: {header.imageWidth} x {header.imageHeight}, {header.bitsPerPixel} bits per pixel, {header.colorMode}");
Console.WriteLine($"Capture: {header.captureMode} at {header.framerate} fps");
Console.WriteLine($"Compression: {header.compression}, quality {header.imageQuality}");
Console.WriteLine($"Acquired at {TimeSpan.FromMilliseconds(header.timestamp):hh\\:mm\\:ss\\.fff}");
