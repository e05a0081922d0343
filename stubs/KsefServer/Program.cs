// Stand-in for the KSeF API, started as:
// dotnet run --project stubs/KsefServer -- --urls http://127.0.0.1:5080 --nip 1111111111 --token <token>
//     --invoices stubs/KsefServer/invoices --public-key <pem file to write>
KsefServer.KsefStandIn.Build(args).Run();
