// Stand-in for the tax system SDK (TaxCollectData.Library): the tax server cannot be reached from here, so its
// requests fail with HttpRequestException, and no PKCS#11 signing token is connected. The data classes carry the
// tax system's field names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using TaxCollectData.Library.Abstraction.Clients;
using TaxCollectData.Library.Abstraction.Cryptography;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Models;
using TaxCollectData.Library.Properties;

namespace TaxCollectData.Library
{
    public static class TaxInfo
    {
    }
}

namespace TaxCollectData.Library.Properties
{
    public class TaxProperties
    {
        public TaxProperties(string clientId)
        {
            ClientId = clientId;
        }

        public string ClientId { get; }
    }
}

namespace TaxCollectData.Library.Dto
{
    public class HeaderDto
    {
        public string taxid { get; set; }
        public string irtaxid { get; set; }
        public long? indatim { get; set; }
        public int? inty { get; set; }
        public int? inp { get; set; }
        public int? ins { get; set; }
        public string tins { get; set; }
        public string tinb { get; set; }
        public int? tob { get; set; }
        public string bid { get; set; }
        public string bpc { get; set; }
        public string bbc { get; set; }
        public string sbc { get; set; }
        public int? setm { get; set; }
        public decimal? tprdis { get; set; }
        public decimal? tdis { get; set; }
        public decimal? tadis { get; set; }
        public decimal? tvam { get; set; }
        public decimal? todam { get; set; }
        public decimal? tbill { get; set; }
    }

    public class BodyItemDto
    {
        public string sstid { get; set; }
        public string sstt { get; set; }
        public decimal? am { get; set; }
        public decimal? fee { get; set; }
        public string mu { get; set; }
        public decimal? prdis { get; set; }
        public decimal? dis { get; set; }
        public decimal? adis { get; set; }
        public decimal? vra { get; set; }
        public decimal? vam { get; set; }
        public decimal? tsstam { get; set; }
    }

    public class InvoiceDto
    {
        public HeaderDto Header { get; set; }
        public List<BodyItemDto> Body { get; set; }
    }

    public class InquiryByReferenceNumberDto
    {
        public InquiryByReferenceNumberDto(List<string> referenceNumbers)
        {
            ReferenceNumbers = referenceNumbers;
        }

        public List<string> ReferenceNumbers { get; }
    }
}

namespace TaxCollectData.Library.Models
{
    public class InvoiceResponseModel
    {
        public string Uid { get; set; }
        public string ReferenceNumber { get; set; }
        public string TaxId { get; set; }
    }

    public class ErrorModel
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class InquiryDataModel
    {
        public List<ErrorModel> Error { get; set; } = new List<ErrorModel>();
    }

    public class InquiryResultModel
    {
        public string ReferenceNumber { get; set; }
        public string Uid { get; set; }
        public string Status { get; set; }
        public InquiryDataModel Data { get; set; }
    }
}

namespace TaxCollectData.Library.Abstraction.Cryptography
{
    public interface ISignatory
    {
    }

    public interface IEncryptor
    {
    }
}

namespace TaxCollectData.Library.Abstraction.Clients
{
    public interface ITaxPublicApi
    {
    }

    public interface ITaxApi
    {
        Task<List<InvoiceResponseModel>> SendInvoicesAsync(List<InvoiceDto> invoices);
        Task<List<InquiryResultModel>> InquiryByReferenceIdAsync(InquiryByReferenceNumberDto inquiry);
    }
}

namespace TaxCollectData.Library.Factories
{
    internal static class Unreachable
    {
        public static HttpRequestException Server(string url) => new HttpRequestException("The tax server cannot be reached: " + url);
    }

    internal class TaxPublicApi : ITaxPublicApi
    {
        public string Url;
    }

    internal class TaxApi : ITaxApi
    {
        public string Url;

        /// <summary>
        /// Fails without sending anything, whatever the list holds, even when it is empty; the SDK
        /// sends the invoices to the tax server.
        /// </summary>
        public Task<List<InvoiceResponseModel>> SendInvoicesAsync(List<InvoiceDto> invoices)
            => Task.FromException<List<InvoiceResponseModel>>(Unreachable.Server(Url));

        public Task<List<InquiryResultModel>> InquiryByReferenceIdAsync(InquiryByReferenceNumberDto inquiry)
            => Task.FromException<List<InquiryResultModel>>(Unreachable.Server(Url));
    }

    public class TaxApiFactory
    {
        private readonly string url;

        public TaxApiFactory(string url, TaxProperties properties)
        {
            this.url = url;
        }

        public ITaxPublicApi CreatePublicApi(ISignatory signatory) => new TaxPublicApi { Url = url };

        /// <summary>
        /// The signatory and encryptor are ignored here, whereas the SDK uses them to sign and
        /// encrypt each request.
        /// </summary>
        public ITaxApi CreateApi(ISignatory signatory, IEncryptor encryptor) => new TaxApi { Url = url };
    }

    /// <summary>The encryptor needs the server's public key, which cannot be fetched from here.</summary>
    public class EncryptorFactory
    {
        public IEncryptor Create(ITaxPublicApi publicApi)
        {
            throw Unreachable.Server((publicApi as TaxPublicApi)?.Url);
        }
    }

    /// <summary>Signing through a PKCS#11 token: no token is connected.</summary>
    public class Pkcs11SignatoryFactory
    {
        public ISignatory Create(string certificateName, string libraryPath, string pin)
        {
            throw new InvalidOperationException("No signing token is connected (" + certificateName + ").");
        }
    }

    internal class Pkcs8Signatory : ISignatory
    {
        public byte[] PrivateKey;
        public byte[] Certificate;
    }

    /// <summary>Signing with a PKCS#8 key file and its certificate file, both read here.</summary>
    public class Pkcs8SignatoryFactory
    {
        public ISignatory Create(string privateKeyPath, string certificatePath)
        {
            // Both files are read at once, so a missing path throws here; the bytes are only held
            // and never used to sign anything, unlike the SDK.
            return new Pkcs8Signatory { PrivateKey = File.ReadAllBytes(privateKeyPath), Certificate = File.ReadAllBytes(certificatePath) };
        }
    }
}
