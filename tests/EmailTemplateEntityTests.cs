/*
 * Checks that setting related-object JSON on an email template fills its list and serializes back,
 * that malformed JSON keeps the earlier list instance, and that whitespace-only JSON reads back as
 * null.
 */
using GALREVAN.EmailService.Entities;
using Xunit;

namespace GALREVAN.EmailService.Tests
{
    public class EmailTemplateEntityTests
    {
        [Fact]
        public void RelatedObjsRoundTripThroughJson()
        {
            var entity = new EmailTemplateEntity { RelatedObjsJson = "[{\"Type\":\"Order\"},{\"Type\":\"Đơn hàng\"}]" };
            Assert.Equal(2, entity.RelatedObjs.Count);
            Assert.Equal("Đơn hàng", entity.RelatedObjs[1].Type);
            // Passes only if serialization leaves the non-ASCII characters unescaped.
            Assert.Contains("\"Type\":\"Đơn hàng\"", entity.RelatedObjsJson);
        }

        [Fact]
        public void MalformedJsonKeepsListAndBlankClearsIt()
        {
            var entity = new EmailTemplateEntity { RelatedObjsJson = "[{\"Type\":\"Order\"}]" };
            var list = entity.RelatedObjs;
            entity.RelatedObjsJson = "{";
            Assert.Same(list, entity.RelatedObjs);
            entity.RelatedObjsJson = " ";
            Assert.Null(entity.RelatedObjsJson);
        }
    }
}
