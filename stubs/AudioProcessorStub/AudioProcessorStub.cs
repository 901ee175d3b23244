// Stand-in for the audio processor, a device that is not rebuilt here: it serves the
// system-management contract over SOAP (SoapCore) on the loopback URL it is started with, from
// ways and hot-button assignments given on its command line, and keeps them in memory:
//   AudioProcessorStub http://127.0.0.1:8095/SystemManagementService Left Center Right 1=Left 2=Mute
// Each name is a way (numbered from 1); each button=assignment is a hot button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using BLive.Device.AudioProcessors.API.DolbyCP950;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;

namespace AudioProcessorStub
{
    [ServiceContract(Namespace = "urn:SystemManagementService_v1_1")]
    public interface ISystemManagementService
    {
        [OperationContract(Action = "urn:SystemManagementService_v1_1/getWayParams")]
        getWayParamsResponse1 getWayParams(getWayParamsRequest1 request);
        [OperationContract(Action = "urn:SystemManagementService_v1_1/getWayFilters")]
        getWayFiltersResponse1 getWayFilters(getWayFiltersRequest1 request);
        [OperationContract(Action = "urn:SystemManagementService_v1_1/setWayFilter")]
        setWayFilterResponse1 setWayFilter(setWayFilterRequest1 request);
        [OperationContract(Action = "urn:SystemManagementService_v1_1/deleteWayFilter")]
        deleteWayFilterResponse1 deleteWayFilter(deleteWayFilterRequest1 request);
        [OperationContract(Action = "urn:SystemManagementService_v1_1/getWayCount")]
        getWayCountResponse1 getWayCount(getWayCountRequest1 request);
        [OperationContract(Action = "urn:SystemManagementService_v1_1/getHotButtonAssignments")]
        getHotButtonAssignmentsResponse getHotButtonAssignments(getHotButtonAssignmentsRequest1 request);
    }

    public class AudioProcessor : ISystemManagementService
    {
        private readonly List<(getWayParamsResponse Params, List<wayFilter> Filters)> ways;
        private readonly hotButtonAssignment[] hotButtons;

        public AudioProcessor(IEnumerable<string> args)
        {
            ways = args.Where(a => !a.Contains('=')).Select(a => (new getWayParamsResponse { name = a }, new List<wayFilter>())).ToList();
            hotButtons = args.Where(a => a.Contains('=')).Select(a => a.Split('=', 2))
                .Select(a => new hotButtonAssignment { button = int.Parse(a[0]), assignment = a[1] }).ToArray();
        }

        private List<wayFilter> Filters(int way) => Way(way).Filters;

        private (getWayParamsResponse Params, List<wayFilter> Filters) Way(int way)
        {
            if (way < 1 || way > ways.Count)
                throw new FaultException($"way {way} does not exist; ways are 1 to {ways.Count}");
            return ways[way - 1];
        }

        public getWayParamsResponse1 getWayParams(getWayParamsRequest1 request) =>
            new getWayParamsResponse1 { getWayParamsResponse = Way(request.getWayParamsRequest.way).Params };

        public getWayFiltersResponse1 getWayFilters(getWayFiltersRequest1 request) =>
            new getWayFiltersResponse1 { getWayFiltersResponse = new getWayFiltersResponse { filters = Filters(request.getWayFiltersRequest.way).ToArray() } };

        public setWayFilterResponse1 setWayFilter(setWayFilterRequest1 request)
        {
            var filter = request.setWayFilterRequest.filter;
            var filters = Filters(request.setWayFilterRequest.way);
            filters.RemoveAll(f => f.index == filter.index);
            filters.Add(filter);
            filters.Sort((a, b) => a.index.CompareTo(b.index));
            return new setWayFilterResponse1 { setWayFilterResponse = new setWayFilterResponse() };
        }

        public deleteWayFilterResponse1 deleteWayFilter(deleteWayFilterRequest1 request)
        {
            var index = request.deleteWayFilterRequest.index;
            if (Filters(request.deleteWayFilterRequest.way).RemoveAll(f => f.index == index) == 0)
                throw new FaultException($"way {request.deleteWayFilterRequest.way} has no filter {index}");
            return new deleteWayFilterResponse1 { deleteWayFilterResponse = new deleteWayFilterResponse() };
        }

        public getWayCountResponse1 getWayCount(getWayCountRequest1 request) =>
            new getWayCountResponse1 { getWayCountResponse = new getWayCountResponse { count = ways.Count } };

        public getHotButtonAssignmentsResponse getHotButtonAssignments(getHotButtonAssignmentsRequest1 request) =>
            new getHotButtonAssignmentsResponse { getHotButtonAssignmentsResponse1 = hotButtons };

        /// <summary>
        /// Builds the stand-in from its command line: the URL to listen on, then ways and hot buttons.
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            var url = new Uri(args[0]);
            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls(url.GetLeftPart(UriPartial.Authority));
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton(new AudioProcessor(args.Skip(1)));
            var app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<AudioProcessor>(url.AbsolutePath, new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            return app;
        }

        public static void Main(string[] args) => Create(args).Run();
    }
}
