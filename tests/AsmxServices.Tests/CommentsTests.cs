/*
 * Calls the comments service in process with the plain user's session from the shared fixture.
 * Each test works on a fresh entity GUID, so GetThreads sees only the threads it made.
 */
using System;
using System.Linq;
using Melnotro.DxpAppServer.CommentsService;
using Xunit;

namespace AsmxServices.Tests
{
    /// <summary>017 CommentsService: threads on an entity and the comments in them.</summary>
    [Collection("Services")]
    public class CommentsTests
    {
        private readonly string session;

        public CommentsTests(ServicesFixture services)
        {
            session = services.User.SessionId;
        }

        [Fact]
        public void ThreadIsCreatedUpdatedClosedReopenedAndDeleted()
        {
            var service = new CommentsService();
            var entity = Guid.NewGuid().ToString().ToUpper();
            // CreateThread returns the new thread's GUID, which all later calls take.
            var thread = service.CreateThread(session, entity, "first");

            service.UpdateThread(session, thread, "second");
            service.CloseThread(session, thread);
            var closed = service.GetThreads(session, entity).Single();
            // Compares GUID, DATA and STATUS in one array: UpdateThread replaced the data, and a
            // closed thread has STATUS 0.
            Assert.Equal(new object[] { thread, "second", 0 }, new object[] { closed.GUID, closed.DATA, closed.STATUS });
            service.OpenThread(session, thread);
            Assert.Equal(1, service.GetThreads(session, entity).Single().STATUS);

            service.CreateComment(session, thread, "text");
            // Deleting the thread also removes its comment: GetComments on it is empty below.
            service.DeleteThread(session, thread);
            Assert.Empty(service.GetThreads(session, entity));
            Assert.Empty(service.GetComments(session, thread));
        }

        [Fact]
        public void CommentsAreCreatedUpdatedReadAndDeleted()
        {
            var service = new CommentsService();
            var entity = Guid.NewGuid().ToString().ToUpper();
            // A thread can be created with null data.
            var thread = service.CreateThread(session, entity, null);
            var first = service.CreateComment(session, thread, "one");
            var second = service.CreateComment(session, thread, "two");

            service.UpdateComment(session, first, "one, changed");
            Assert.Equal("one, changed", service.GetComment(session, first).TEXT);
            // A thread's COMMENTS come in creation order, and an update keeps the comment in its
            // place.
            Assert.Equal(new[] { "one, changed", "two" }, service.GetThreads(session, entity).Single().COMMENTS.Select(c => c.TEXT));

            service.DeleteComment(session, second);
            Assert.Equal(new[] { first }, service.GetComments(session, thread).Select(c => c.GUID));
        }

        [Fact]
        public void ThreadNeedsAnEntity()
        {
            // An empty entity id is refused with the message "EntityId is empty".
            Assert.Equal("EntityId is empty", Assert.ThrowsAny<Exception>(() => new CommentsService().CreateThread(session, "", "x")).Message);
        }
    }
}
