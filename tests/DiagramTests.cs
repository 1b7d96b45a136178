/*
 * Stores one diagram row and reads it back both as an entity and through the sp_helpdiagrams and
 * sp_helpdiagramdefinition queries.
 */
namespace DataAccess.Tests
{
    using System.Linq;
    using Xunit;

    public class DiagramTests : DatabaseTest
    {
        [Fact]
        public void DiagramsStoreTheirDefinition()
        {
            Store(new sysdiagram { name = "Sales", principal_id = 1, version = 1, definition = new byte[] { 1, 2, 3 } });

            using (var db = NewContext())
            {
                var diagram = db.sysdiagrams.Single();
                Assert.True(diagram.diagram_id > 0);
                Assert.Equal(new byte[] { 1, 2, 3 }, diagram.definition);

                var listed = db.sp_helpdiagrams().Single();
                // Database is expected to be SQLite's main database name, Owner null, and OwnerID
                // the stored principal_id 1.
                Assert.Equal(new object[] { "main", "Sales", diagram.diagram_id, null, 1 }, new object[] { listed.Database, listed.Name, listed.ID, listed.Owner, listed.OwnerID });
                Assert.Equal(new byte[] { 1, 2, 3 }, db.sp_helpdiagramdefinition("Sales").Single().definition);
                // A name with no stored diagram yields no rows.
                Assert.Empty(db.sp_helpdiagramdefinition("Other"));
            }
        }
    }
}
