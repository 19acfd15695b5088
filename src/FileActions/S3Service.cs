/*
 * Lists keys and reads XML objects in a single fixed bucket through an injected S3 client.
 * ListFilesInBucketAsync pages through ListObjectsV2 results and collects keys in response order.
 * ReadXmlFileFromS3Async downloads one object by key, reads the whole body as text and parses it
 * into an XDocument.
 */
using System.Collections.Generic;
using Amazon.S3;
using System.Xml.Linq;
using System.IO;
using System.Threading.Tasks;
using Amazon.S3.Model;

namespace ZentaTia.FileActions;

public class S3Service
{
    private readonly IAmazonS3 _s3Client;
    private const string bucketName = "your-bucket-name";

    // Dependency injection for IAmazonS3
    public S3Service(IAmazonS3 s3Client)
    {
        _s3Client = s3Client;
    }

    // Method to list all file keys in an S3 bucket
    public async Task<List<string>> ListFilesInBucketAsync()
    {
        var request = new ListObjectsV2Request { BucketName = bucketName };
        var fileKeys = new List<string>();
        ListObjectsV2Response response;

        do
        {
            response = await _s3Client.ListObjectsV2Async(request);
            foreach (var obj in response.S3Objects) fileKeys.Add(obj.Key);
            // Passing the next continuation token into the same request makes the following call
            // return the next page; the loop ends when a response is not truncated.
            request.ContinuationToken = response.NextContinuationToken;
        } while (response.IsTruncated.Value);

        return fileKeys;
    }

    // Method to load the XML file via its key ID
    public async Task<XDocument> ReadXmlFileFromS3Async(string key)
    {
        using (var response = await _s3Client.GetObjectAsync(bucketName, key))
        using (var stream = response.ResponseStream)
        using (var reader = new StreamReader(stream))
        {
            var xmlContent = reader.ReadToEnd();
            // A body that is not well-formed XML makes Parse throw, and the exception reaches the
            // caller.
            return XDocument.Parse(xmlContent);
        }
    }
}
