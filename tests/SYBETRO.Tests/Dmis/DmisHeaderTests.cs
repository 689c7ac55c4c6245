using System.IO;
using System.Linq;
using SYBETRO.IO.DMIS;
using Xunit;

namespace SYBETRO.Tests.Dmis
{
    public class DmisHeaderTests
    {
        [Fact]
        public void PrototypeSplitsIntoFieldsAndEnteredValuesSurviveTheTemplateFile()
        {
            var definition = new DmisHeaderDefinition("PN([A|B])='[]'", "Part", true);
            Assert.Equal(new[] { typeof(GuiLabel), typeof(Selectable), typeof(GuiLabel), typeof(Editable), typeof(GuiLabel) },
                         definition.PrototypeControls.Select(c => c.GetType()));
            Assert.Equal("Part", ((GuiLabel)definition.PrototypeControls[0]).Comment);
            var header = new CustomHeader { Name = "T", DmisHeaderDefinitions = { definition } };
            Assert.False(header.IsValid());

            ((Selectable)definition.PrototypeControls[1]).SelectedIndex = 1;
            definition.PrototypeControls[3].Value = "4711";
            string file = Path.GetTempFileName();
            CustomHeader.Serialize(file, header);

            var loaded = CustomHeader.Deserialize(file);
            Assert.True(loaded.IsValid());
            Assert.Equal(file, loaded.FilePath);
            Assert.Equal("PN(B)='4711'", string.Concat(loaded.DmisHeaderDefinitions[0].PrototypeControls.Select(c => c.Value)));
            Assert.Equal(1, ((Selectable)loaded.DmisHeaderDefinitions[0].PrototypeControls[1]).SelectedIndex);
        }
    }
}
