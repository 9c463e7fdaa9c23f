/*
 * Checks that Message raises PropertyChanged for Viewed only on a real change. Setting true, true,
 * false records two notifications, because the repeated true is skipped.
 */
using System.Collections.Generic;
using LanmeZo.Database.Data.Messages;
using Xunit;

namespace LanmeZo.Database.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ViewedRaisesPropertyChangedOnlyWhenItChanges()
        {
            var message = new Message();
            var raised = new List<string>();
            message.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            message.Viewed = true;
            message.Viewed = true;
            message.Viewed = false;

            Assert.Equal(new[] { "Viewed", "Viewed" }, raised);
        }
    }
}
