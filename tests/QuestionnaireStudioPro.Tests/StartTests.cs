using System.Net;
using Xunit;

namespace QuestionnaireStudioPro.Tests
{
    [Collection("program")]
    public class StartTests
    {
        private readonly ProgramFixture _program;

        public StartTests(ProgramFixture program)
        {
            _program = program;
        }

        [Fact]
        public async Task HomePageIsServed()
        {
            var response = await _program.CreateClient().GetAsync("/");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Questionnaire Studio", await response.Content.ReadAsStringAsync());
        }
    }
}
