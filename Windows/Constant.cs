namespace Windows
{
    public static class Constant
    {
        //.Net Framework 4.6.1
        public const string DotNET45Link = "https://download.microsoft.com/download/3/5/9/35980F81-60F4-4DE3-88FC-8F962B97253B/NDP461-KB3102438-Web.exe";
        public const string DotNET45FileName = "NDP461-KB3102438-Web.exe";

        //Sql Server Express 2014 x86
        public const string SQL2014x86Link = "https://download.microsoft.com/download/E/A/E/EAE6F7FC-767A-4038-A954-49B8B05D04EB/Express%2032BIT/SQLEXPR_x86_ENU.exe";
        public const string SQL2014x86FileName = "SQLEXPR_x86_ENU.exe";

        //Sql Server Express 2014 x64
        public const string SQL2014x64Link = "https://download.microsoft.com/download/E/A/E/EAE6F7FC-767A-4038-A954-49B8B05D04EB/Express%2064BIT/SQLEXPR_x64_ENU.exe";
        public const string SQL2014x64FileName = "SQLEXPR_x64_ENU.exe";

        //Sql Server Express 2017 x64
        public const string SQL2017x64Link = "https://files.example/FerramentaSuporte/SQLEXPR_x64_ENU.rar";
        public const string SQL2017x64FileName = "SQLEXPR_x64_ENU.exe";
        public const string SQL2017x64RarFileName = "SQLEXPR_x64_ENU.rar";

        //Dependencias Sql Server Management Studio 2014
        //x86
        public const string SSMSDepx86_CLRLink = "https://download.microsoft.com/download/8/8/8/888DAE96-6E89-4599-AA71-EE6BDA64D02E/1046/x86/SQLSysClrTypes.msi";
        public const string SSMSDepx86_SMOLink = "https://download.microsoft.com/download/8/8/8/888DAE96-6E89-4599-AA71-EE6BDA64D02E/1046/x86/SharedManagementObjects.msi";
        //x64
        public const string SSMSDepx64_CLRLink = "https://download.microsoft.com/download/8/8/8/888DAE96-6E89-4599-AA71-EE6BDA64D02E/1046/x64/SQLSysClrTypes.msi";
        public const string SSMSDepx64_SMOLink = "https://download.microsoft.com/download/8/8/8/888DAE96-6E89-4599-AA71-EE6BDA64D02E/1046/x64/SharedManagementObjects.msi";
        public const string SSMSDep_SMOFileName = "SharedManagementObjects.msi";
        public const string SSMSDep_CLRFileName = "SQLSysClrTypes.msi";

        //Sql Server Management Studio 2014 x86
        public const string SSMS2014x86Link = "https://download.microsoft.com/download/E/A/E/EAE6F7FC-767A-4038-A954-49B8B05D04EB/MgmtStudio%2032BIT/SQLManagementStudio_x86_ENU.exe";
        public const string SSMS2014x86FileName = "SQLManagementStudio_x86_ENU.exe";

        //Sql Server Management Studio 2014 x64
        public const string SSMS2014x64Link = "https://download.microsoft.com/download/E/A/E/EAE6F7FC-767A-4038-A954-49B8B05D04EB/MgmtStudio%2064BIT/SQLManagementStudio_x64_ENU.exe";
        public const string SSMS2014x64FileName = "SQLManagementStudio_x64_ENU.exe";

        //Sql Server Management Studio 2017 x64
        public const string SSMS2017x64Link = "https://go.microsoft.com/fwlink/?linkid=2043154&clcid=0x409";
        public const string SSMS2017x64FileName = "SSMS-Setup-ENU.exe";

        //Pasta temporária no Windows
        public const string TempFolderName = "tryerp_tool";
        public const string SqlTempFolderName = @"\SQL\";
        public const string WindowsConfigTempFolderName = @"\WindowsConfig\";
        public const string DotNetTempFolderName = @"\dotNET\";
        public const string AttTempFolder = @"\att\";

        //Windows Update 6.1 x86
        public const string WinUpdatex86_kb3140245Link = "http://download.windowsupdate.com/c/msdownload/update/software/updt/2016/04/windows6.1-kb3140245-x86_cdafb409afbe28db07e2254f40047774a0654f18.msu";
        public const string WinUpdatex86_kb3140245FileName = "windows6.1-kb3140245-x86_cdafb409afbe28db07e2254f40047774a0654f18.msu";

        public const string WinUpdatex86_KB2992611Link = "https://download.microsoft.com/download/F/1/9/F19ED8C4-B547-49C3-B3EA-759D3613FD75/Windows6.1-KB2992611-x86.msu";
        public const string WinUpdatex86_KB2992611FileName = "Windows6.1-KB2992611-x86.msu";

        //Windows Update 6.1 x64
        public const string WinUpdatex64_kb3140245Link = "http://download.windowsupdate.com/c/msdownload/update/software/updt/2016/04/windows6.1-kb3140245-x64_5b067ffb69a94a6e5f9da89ce88c658e52a0dec0.msu";
        public const string WinUpdatex64_kb3140245FileName = "windows6.1-kb3140245-x64_5b067ffb69a94a6e5f9da89ce88c658e52a0dec0.msu";

        public const string WinUpdatex64_KB2992611Link = "https://download.microsoft.com/download/8/2/8/828063ED-DEF2-415A-B39F-F0CB06C4BDE4/Windows6.1-KB2992611-x64.msu";
        public const string WinUpdatex64_KB2992611FileName = "Windows6.1-KB2992611-x64.msu";

        //Utilitários Atualizção pasta att
        public const string FTPAttCompletoLink = "https://files.example/atcompleto/";
        public const string AttFileName = "AtualizacaoSistema";
        public const string AttFileExtension = ".rar";
        public const string AttExeFileName = @"\atualizadorNFeBasico.exe";

        //Utilitários Links FTP
        public static string TryNFeFolderName = "TryNFe";
        public const string FTPLink = "https://files.example/FerramentaSuporte/";

        //Backup de Certificado Digital - Parte 1
        public const string CadeiasCertificacaoFileName = "Cadeias_Certificacao.rar";
        public const string TesteTLSFileName = "TesteConexaoTLS.rar";

        //Backup de Certificado Digital - Parte 2
        public const string CadeiasCertificacaoFolderName = "Cadeias_Certificacao";
        public const string Cadeias_1 = "CERTSIGN.exe";
        public const string Cadeias_2 = "NFEFAZENDAPRGOVBR.p7b";
        public const string Cadeias_3 = "TodasAsCadeias.vbs";
        
        //Utilitários Backup de Certificado Digital - Parte 2
        public static string TesteTLSExeFileName = "TesteConexaoTLS12.exe";

        //Trocar Banco de Dados
        public static string BDNFeBasicoLink = "https://files.example/FerramentaSuporte/NFeBasicoComercio/";
        public static string BDNFeCompletoLink = "https://files.example/FerramentaSuporte/NFeCompletoComercio/";
        public static string BDCTeLink = "https://files.example/FerramentaSuporte/CTeBasico/";
        public static string BDCTeOSLink = "https://files.example/FerramentaSuporte/CTeOSBasico/";

        //Atalhos para Esquecidos
        public static string AtalhoFileName = "Atalhos.rar";

        //Ttroca Banco de Dados
        public static string BDFileName = "BackupBancoDados.zip";

        //Trocar senha do Sa
        public static string SaScriptFileName = "SaConfig.bat";
        public static string SaSQLCommandFileName = "Sa.sql";

        //Atalhos Esquecido
        public static string AtalhoXMLFileName = "Atalhos.xml";
    }
}
