/*
 * Serialises a file of records for upload: an ASCII text header built from the file type and a
 * number, followed by every segment of every record in array order.
 */
using System.Collections.Generic;
using System.Text;
using Raltefen.Connector.Scales.MassaK.DataContracts.Enums;

internal class MassaKFile {
    private readonly MassaKFileType fileType;
    private readonly IRecordSource[] records;
    private readonly int headerNumber;
    public MassaKFileType FileType => fileType;

    public MassaKFile(MassaKFileType fileType, IRecordSource[] records, int headerNumber = 0) {
        this.fileType = fileType;
        this.records = records;
        this.headerNumber = headerNumber;
    }

    public byte[] ToBytes() {
        var bytes = new List<byte>();
        var header = BuildHeader(FileType, headerNumber);
        bytes.AddRange(Encoding.ASCII.GetBytes(header));
        foreach (var record in records) { foreach (var segment in record.GetSegments()) { bytes.AddRange(segment.GetBytes()); } }
        return bytes.ToArray();
    }

    public static string BuildHeader(MassaKFileType fileType, int number) {
        // ToString("D") writes the enum's numeric value, so a value of 5 with number 42 gives
        // "05PC0000000042", fourteen characters; PadLeft never shortens, so longer values lengthen
        // the header.
        return fileType.ToString("D").PadLeft(2, '0') + "PC" + number.ToString().PadLeft(10, '0');
    }
}
