/*
 * Walks every HostTriggerType value and checks that HostTriggerDoc gives it a description and an
 * example request body that parses as a JSON object. OrderEdit is expected to have an empty
 * description, and unknown values give empty text.
 */
using System;
using System.Text.Json;
using TorroRa.Objects.ApiDocumentation.HostTrigger;
using TorroRa.Objects.Enums;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class HostTriggerDocTests
    {
        [Fact]
        public void EveryTriggerTypeHasADescriptionAndAnExamplePayload()
        {
            foreach (HostTriggerType type in Enum.GetValues(typeof(HostTriggerType)))
            {
                var description = HostTriggerDoc.GetDescription(type);
                // OrderEdit is the only type expected to have an empty description.
                if (type == HostTriggerType.OrderEdit)
                {
                    Assert.Equal(string.Empty, description);
                }
                else
                {
                    Assert.False(string.IsNullOrWhiteSpace(description), type.ToString());
                }

                using var sent = JsonDocument.Parse(HostTriggerDoc.GetExampleSendJson(type));
                Assert.Equal(JsonValueKind.Object, sent.RootElement.ValueKind);
            }

            // Both lookups return an empty string, not an exception, for the value 12, which
            // neither lookup knows.
            Assert.Equal(string.Empty, HostTriggerDoc.GetDescription((HostTriggerType)12));
            Assert.Equal(string.Empty, HostTriggerDoc.GetExampleSendJson((HostTriggerType)12));
            // The receive example is one body shared by every type, and it must also be a JSON
            // object.
            using var received = JsonDocument.Parse(HostTriggerDoc.GetExampleReceiveJson());
            Assert.Equal(JsonValueKind.Object, received.RootElement.ValueKind);
        }
    }
}
