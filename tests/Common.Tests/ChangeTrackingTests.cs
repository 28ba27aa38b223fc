/*
 * Tests how the models report edits: PropertyChanged events, the IsChanged flag and the prefix
 * swap that _iaVerificata applies to Info. It also tests the lookups that find models of a given
 * type in a mixed Models array.
 */
using Common.Model;
using Xunit;

namespace Common.Tests
{
    public class ChangeTrackingTests
    {
        [Fact]
        public void SettingMarksChangedSelectingDoesNot()
        {
            var line = new DocumentLinesModel { Info = DocumentLinesModel.PrefissoIaDaVerificare + "senza glutine" };
            var raised = 0;
            line.PropertyChanged += (s, e) => raised++;

            // Setting Selected raises one PropertyChanged but must leave IsChanged false, so
            // selecting a line never counts as an edit.
            line.Selected = true;
            Assert.False(line.IsChanged);
            Assert.Equal(1, raised);

            // Info starts with PrefissoIaDaVerificare, so setting _iaVerificata swaps that prefix
            // for PrefissoIaVerificata and marks the line changed. _iaMotivo gives the text after
            // the prefix.
            line._iaVerificata = true;
            Assert.True(line.IsChanged);
            Assert.Equal(DocumentLinesModel.PrefissoIaVerificata + "senza glutine", line.Info);
            Assert.Equal("senza glutine", line._iaMotivo);
        }

        [Fact]
        public void DataChangedFollowsItsFlag()
        {
            var model = new UserModel();
            var raised = 0;
            model.PropertyChanged += (s, e) => raised++;
            model.DataChanged(false, nameof(UserModel.Name));
            Assert.False(model.IsChanged);
            // Calling with false fires one event fewer than the type has public properties and
            // leaves IsChanged alone. The call with no arguments does set IsChanged.
            Assert.Equal(model.GetType().GetProperties().Length - 1, raised);
            model.DataChanged();
            Assert.True(model.IsChanged);

            var plain = new DocumentLinesModel { Info = "nota" };
            // Without the prefix, setting _iaVerificata leaves both Info and IsChanged as they
            // were.
            plain._iaVerificata = true;
            Assert.False(plain.IsChanged);
            Assert.Equal("nota", plain.Info);
        }

        [Fact]
        public void ModelsAreFoundByTypeInAMixedArray()
        {
            var user = new UserModel();
            var line = new DocumentLinesModel();
            var doc = new DocumentsModel();
            Models[] mixed = { user, line, doc };
            Assert.True(mixed.TryGetModel(out DocumentLinesModel found));
            Assert.Same(line, found);
            // A base type matches the first element that derives from it, so Models finds user.
            // With isExact, an element must be of exactly type Models, and the array has none.
            Assert.True(mixed.TryGetModel(out Models first));
            Assert.Same(user, first);
            Assert.False(mixed.TryGetModel(out Models exact, isExact: true));
            Assert.False(mixed.TryGetModel(out ItemModel none));
            Assert.True(mixed.TryGetModels(out Models[] all));
            Assert.Equal(3, all.Length);
            // No match still returns true, with an empty array; only a null array returns false.
            Assert.True(mixed.TryGetModels(out ItemModel[] noItems));
            Assert.Empty(noItems);
            Assert.False(((Models[])null).TryGetModels(out UserModel[] nothing));
        }
    }
}
