using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Dordebex.Tests
{
    public class DataSetTests
    {
        [Fact]
        public void TypedTableFromTheServiceRoundTripsThroughBinaryFormatter()
        {
            // The service side fills a table of the proxy's DataSet and returns it serialized; the
            // client turns the bytes back into its own typed table, as posAccessBD.DeserializeData does.
            var sent = new ServiceData.dbTITANIUM.StaffDataTable();
            var first = sent.NewStaffRow();
            first.ID = "ana";
            first.Name = "Ana Sousa";
            sent.AddStaffRow(first);
            var second = sent.NewStaffRow();
            second.ID = "rui";
            second.SetNameNull();
            sent.AddStaffRow(second);

            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, sent);
                bytes = stream.ToArray();
            }
            var memoryStream = new MemoryStream(bytes);
            memoryStream.Position = 0;
            var received = (dbTITANIUM.StaffDataTable)new BinaryFormatter().Deserialize(memoryStream);

            Assert.Equal(new[] { "ana", "rui" }, received.Select(r => r.ID));
            Assert.Equal("Ana Sousa", received.FindByID("ana").Name);
            Assert.True(received[1].IsNameNull());
        }
    }
}
