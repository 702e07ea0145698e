using Com.Sellelio.Consumer.Sdk;
using Com.Sellelio.Consumer.Sdk.Beans;
using Xunit;

namespace PineCone.Tests
{
    // The chat SDK's binding (001) run on the Android stand-in.
    public class SdkBindingTests
    {
        [Fact]
        public void BindingKeepsJavaObjectState()
        {
            var tag = new Tag("faq", "42", Tag.TaggedType.Article);
            Assert.Equal(("faq", "42"), (tag.TagName, tag.TaggedItemId));
            Assert.Same(Tag.TaggedType.Article, tag.TaggedItemType);
            tag.TagName = "help";
            Assert.Equal("help", tag.TagName);

            var user = new User();
            Assert.Same(user, user.SetEmail("a@b.example").SetRestoreId("r1"));
            Assert.Equal(("a@b.example", "r1"), (user.Email, user.RestoreId));

            var status = new MarketingMessageStatus.Builder().Clicked(2).MarketingId(7L).Build();
            Assert.Equal((2, 7L), (status.Clicked, status.MarketingId));

            Assert.Same(SellelioCallbackStatus.StatusSuccess, SellelioCallbackStatus.StatusSuccess);
            Assert.NotSame(SellelioCallbackStatus.StatusError, SellelioCallbackStatus.StatusSuccess);
            Assert.Same(SellelioCallbackStatus.StatusError, SellelioCallbackStatus.ValueOf("STATUS_ERROR"));
            Assert.Equal(2, SellelioCallbackStatus.Values().Length);
        }
    }
}
