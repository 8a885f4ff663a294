using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using AppBase.VeldariaSync;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AppBase.Tests
{
    /// <summary>
    /// The Veldaria proxy against the stand-in stubs/veldaria/server.py, started with the port,
    /// property and data folder below (environment VELDARIA_PORT, VELDARIA_PROPERTY_ID,
    /// VELDARIA_PROPERTY_PASSWORD, VELDARIA_DATA).
    /// </summary>
    public class VeldariaProxyTests
    {
        private static readonly string Port = Environment.GetEnvironmentVariable("VELDARIA_PORT") ?? "18080";
        private static readonly string PropertyId = Environment.GetEnvironmentVariable("VELDARIA_PROPERTY_ID") ?? "1001";
        private static readonly string PropertyPassword = Environment.GetEnvironmentVariable("VELDARIA_PROPERTY_PASSWORD") ?? "veldaria-test";
        private static readonly string DataFolder = Environment.GetEnvironmentVariable("VELDARIA_DATA") ?? "/tmp/veldaria-stub";
        private static readonly string Url = "http://127.0.0.1:" + Port + "/VeldaRiaService/VeldariaSync.asmx";

        private static VeldariaSyncSoapClient Client()
        {
            return new VeldariaSyncSoapClient(new clsAppBase().GetBinding(Url), new EndpointAddress(Url));
        }

        private static thisVeldariaSyncRequest PollRequest(bool authenticationCheckOnly)
        {
            thisVeldariaSyncRequest request = new thisVeldariaSyncRequest();
            request.PropertyAuthentication = new thisVeldariaSyncRequestPropertyAuthentication();
            request.PropertyAuthentication.PropertyId = PropertyId;
            request.PropertyAuthentication.PropertyPassword = PropertyPassword;
            request.ThirdPartyAuthentication = new clsAppBase().ThirdPartyAuthentication;
            request.AuthenticationCheckOnlySpecified = authenticationCheckOnly;
            request.AuthenticationCheckOnly = authenticationCheckOnly;
            return request;
        }

        [Fact]
        public void AvailabilitySentArrivesPerRoomType()
        {
            string roomType = "RT" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SetAvailabilityDataRequest request = new SetAvailabilityDataRequest();
            request.PropertyAuthentication = new SetAvailabilityDataRequestPropertyAuthentication();
            request.PropertyAuthentication.PropertyId = PropertyId;
            request.PropertyAuthentication.PropertyPassword = PropertyPassword;
            request.RefDayYear = 2026;
            request.RefDayMonth = 3;
            request.RefDayDay = 7;
            request.RoomType = new SetAvailabilityDataRequestRoomType[1];
            request.RoomType[0] = new SetAvailabilityDataRequestRoomType();
            request.RoomType[0].PmsRoomTypeId = roomType;
            request.RoomType[0].Updates = new SetAvailabilityDataRequestRoomTypeUpdates[2];
            request.RoomType[0].Updates[0] = new SetAvailabilityDataRequestRoomTypeUpdates();
            request.RoomType[0].Updates[0].StartDayOffset = 0;
            request.RoomType[0].Updates[0].RoomsAvailableSpecified = true;
            request.RoomType[0].Updates[0].RoomsAvailable = 4;
            // Without its Specified flag RoomsAvailable is left out of the message.
            request.RoomType[0].Updates[1] = new SetAvailabilityDataRequestRoomTypeUpdates();
            request.RoomType[0].Updates[1].StartDayOffset = 1;
            request.RoomType[0].Updates[1].RoomsAvailable = 9;

            ThirdPartyResponse response = Client().SetAvailabilityData(request);

            Assert.False(string.IsNullOrEmpty(response.Message));
            JObject sent = JArray.Parse(File.ReadAllText(Path.Combine(DataFolder, "SetAvailabilityData.json")))
                .Cast<JObject>().Last(r => (string)r["RoomType"][0]["PmsRoomTypeId"] == roomType);
            Assert.Equal("2026", (string)sent["RefDayYear"]);
            JArray updates = (JArray)sent["RoomType"][0]["Updates"];
            Assert.Equal("4", (string)updates[0]["RoomsAvailable"]);
            Assert.Equal("1", (string)updates[1]["StartDayOffset"]);
            Assert.Null(updates[1]["RoomsAvailable"]);
        }

        [Fact]
        public void PollHandsOutQueuedInstructionAndCarriesItsAcknowledgement()
        {
            int instructionId = new Random().Next(100000, 999999);
            int setRooms = (int)clsAppBase.veldariaSyncInstructionType.setRooms;
            File.WriteAllText(Path.Combine(DataFolder, "instructions.json"),
                "[{\"InstructionId\": " + instructionId + ", \"InstructionType\": " + setRooms + ", \"Parameter\": {\"RoomCode\": \"101\"}}]");
            VeldariaSyncSoapClient client = Client();

            // An authentication check hands out nothing.
            Assert.Null(client.VeldariaPoll(PollRequest(true)).Instruction);

            VeldariaPollResultInstruction instruction = client.VeldariaPoll(PollRequest(false)).Instruction.Single();
            Assert.Equal(instructionId, instruction.InstructionId);
            Assert.Equal(clsAppBase.veldariaSyncInstructionType.setRooms, (clsAppBase.veldariaSyncInstructionType)instruction.InstructionType);
            Assert.Equal("RoomCode", instruction.Parameter[0].ParameterName);
            Assert.Equal("101", instruction.Parameter[0].ParameterValue);

            thisVeldariaSyncRequest next = PollRequest(false);
            next.AcknowledgeInstruction = new thisVeldariaSyncRequestAcknowledgeInstruction[1];
            next.AcknowledgeInstruction[0] = new thisVeldariaSyncRequestAcknowledgeInstruction();
            next.AcknowledgeInstruction[0].InstructionId = instruction.InstructionId;
            next.AcknowledgeInstruction[0].InstructionType = instruction.InstructionType;
            next.AcknowledgeInstruction[0].Success = true;
            next.AcknowledgeInstruction[0].Message = "rooms sent";
            next.AcknowledgeInstruction[0].Parameter = new thisVeldariaSyncRequestAcknowledgeInstructionParameter[1];
            next.AcknowledgeInstruction[0].Parameter[0] = new thisVeldariaSyncRequestAcknowledgeInstructionParameter();
            next.AcknowledgeInstruction[0].Parameter[0].ParameterName = "RoomCode";
            next.AcknowledgeInstruction[0].Parameter[0].ParameterValue = "101";

            Assert.Null(client.VeldariaPoll(next).Instruction);
            JObject acknowledged = JArray.Parse(File.ReadAllText(Path.Combine(DataFolder, "acknowledgements.json")))
                .Cast<JObject>().Single(a => (string)a["InstructionId"] == instructionId.ToString());
            Assert.Equal("true", (string)acknowledged["Success"]);
            Assert.Equal("rooms sent", (string)acknowledged["Message"]);
            Assert.Equal("101", (string)acknowledged["Parameter"][0]["ParameterValue"]);
        }

        [Fact]
        public void WrongPropertyPasswordFailsTheCall()
        {
            thisSetRoomsRequest request = new thisSetRoomsRequest();
            request.PropertyAuthentication = new thisSetRoomsRequestPropertyAuthentication();
            request.PropertyAuthentication.PropertyId = PropertyId;
            request.PropertyAuthentication.PropertyPassword = PropertyPassword + "-wrong";
            request.Room = new thisSetRoomsRequestRoom[1];
            request.Room[0] = new thisSetRoomsRequestRoom();
            request.Room[0].RoomCode = "101";

            FaultException fault = Assert.Throws<FaultException>(() => Client().SetRooms(request));
            Assert.Contains("Authentication failed", fault.Message);
        }
    }
}
