namespace Ksef.Logic.KsefFa.V2 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        BrakID,
        
        KodKraju,
        
        KodUE,
        
        NIP,
        
        NrID,
        
        NrVatUE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        BrakID,
        
        IDWew,
        
        KodKraju,
        
        KodUE,
        
        NIP,
        
        NrID,
        
        NrVatUE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        P_19,
        
        P_19A,
        
        P_19B,
        
        P_19C,
        
        P_19N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        P_22B,
        
        P_22B1,
        
        P_22B2,
        
        P_22B3,
        
        P_22B4,
        
        P_22BT,
        
        P_22C,
        
        P_22C1,
        
        P_22D,
        
        P_22D1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
        P_PMarzy,
        
        P_PMarzyN,
        
        P_PMarzy_2,
        
        P_PMarzy_3_1,
        
        P_PMarzy_3_2,
        
        P_PMarzy_3_3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IncludeInSchema=false)]
    public enum ItemsChoiceType6 {
        
        NrKSeF,
        
        NrKSeFFaKorygowanej,
        
        NrKSeFN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IncludeInSchema=false)]
    public enum ItemsChoiceType8 {
        
        DataZaplaty,
        
        Zaplacono,
        
        ZaplataCzesciowa,
        
        ZnacznikZaplatyCzesciowej,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        DoRozliczenia,
        
        DoZaplaty,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TKodFormularza {
        
        FA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TRodzajFaktury {
        
        VAT,
        
        KOR,
        
        ZAL,
        
        ROZ,
        
        UPR,
        
        KOR_ZAL,
        
        KOR_ROZ,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TStawkaPodatku {
        
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        zw,
        
        oo,
        
        np,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TFormaPlatnosci {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TGTU {
        
        GTU_01,
        
        GTU_02,
        
        GTU_03,
        
        GTU_04,
        
        GTU_05,
        
        GTU_06,
        
        GTU_07,
        
        GTU_08,
        
        GTU_09,
        
        GTU_10,
        
        GTU_11,
        
        GTU_12,
        
        GTU_13,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TStatusInfoPodatnika {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TRolaPodmiotu3 {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TRolaPodmiotuUpowaznionego {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TTypKorekty {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TRachunekWlasnyBanku {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TRodzajTransportu {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TLadunek {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TOznaczenieProcedury {
        
        WSTO_EE,
        
        IED,
        
        TT_D,
        
        I_42,
        
        I_63,
        
        B_SPV,
        
        B_SPV_DOSTAWA,
        
        B_MPV_PROWIZJA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TOznaczenieProceduryZ {
        
        WSTO_EE,
        
        IED,
        
        TT_D,
        
        I_42,
        
        I_63,
        
        B_SPV,
        
        B_SPV_DOSTAWA,
        
        B_MPV_PROWIZJA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TKodyKrajowUE {
        
        AT,
        
        BE,
        
        BG,
        
        CY,
        
        CZ,
        
        DK,
        
        EE,
        
        FI,
        
        FR,
        
        DE,
        
        EL,
        
        HR,
        
        HU,
        
        IE,
        
        IT,
        
        LV,
        
        LT,
        
        LU,
        
        MT,
        
        NL,
        
        PL,
        
        PT,
        
        RO,
        
        SK,
        
        SI,
        
        ES,
        
        SE,
        
        XI,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TKodKraju {
        
        AD,
        
        AE,
        
        AF,
        
        AG,
        
        AI,
        
        AL,
        
        AM,
        
        AO,
        
        AQ,
        
        AR,
        
        AS,
        
        AT,
        
        AU,
        
        AW,
        
        AX,
        
        AZ,
        
        BA,
        
        BB,
        
        BD,
        
        BE,
        
        BF,
        
        BG,
        
        BH,
        
        BI,
        
        BJ,
        
        BL,
        
        BM,
        
        BN,
        
        BO,
        
        BQ,
        
        BR,
        
        BS,
        
        BT,
        
        BV,
        
        BW,
        
        BY,
        
        BZ,
        
        CA,
        
        CC,
        
        CD,
        
        CF,
        
        CG,
        
        CH,
        
        CI,
        
        CK,
        
        CL,
        
        CM,
        
        CN,
        
        CO,
        
        CR,
        
        CU,
        
        CV,
        
        CW,
        
        CX,
        
        CY,
        
        CZ,
        
        DE,
        
        DJ,
        
        DK,
        
        DM,
        
        DO,
        
        DZ,
        
        EC,
        
        EE,
        
        EG,
        
        EH,
        
        ER,
        
        ES,
        
        ET,
        
        FI,
        
        FJ,
        
        FK,
        
        FM,
        
        FO,
        
        FR,
        
        GA,
        
        GB,
        
        GD,
        
        GE,
        
        GF,
        
        GG,
        
        GH,
        
        GI,
        
        GL,
        
        GM,
        
        GN,
        
        GP,
        
        GQ,
        
        GR,
        
        GS,
        
        GT,
        
        GU,
        
        GW,
        
        GY,
        
        HK,
        
        HM,
        
        HN,
        
        HR,
        
        HT,
        
        HU,
        
        ID,
        
        IE,
        
        IL,
        
        IM,
        
        IN,
        
        IO,
        
        IQ,
        
        IR,
        
        IS,
        
        IT,
        
        JE,
        
        JM,
        
        JO,
        
        JP,
        
        KE,
        
        KG,
        
        KH,
        
        KI,
        
        KM,
        
        KN,
        
        KP,
        
        KR,
        
        KW,
        
        KY,
        
        KZ,
        
        LA,
        
        LB,
        
        LC,
        
        LI,
        
        LK,
        
        LR,
        
        LS,
        
        LT,
        
        LU,
        
        LV,
        
        LY,
        
        MA,
        
        MC,
        
        MD,
        
        ME,
        
        MF,
        
        MG,
        
        MH,
        
        MK,
        
        ML,
        
        MM,
        
        MN,
        
        MO,
        
        MP,
        
        MQ,
        
        MR,
        
        MS,
        
        MT,
        
        MU,
        
        MV,
        
        MW,
        
        MX,
        
        MY,
        
        MZ,
        
        NA,
        
        NC,
        
        NE,
        
        NF,
        
        NG,
        
        NI,
        
        NL,
        
        NO,
        
        NP,
        
        NR,
        
        NU,
        
        NZ,
        
        OM,
        
        PA,
        
        PE,
        
        PF,
        
        PG,
        
        PH,
        
        PK,
        
        PL,
        
        PM,
        
        PN,
        
        PR,
        
        PS,
        
        PT,
        
        PW,
        
        PY,
        
        QA,
        
        RE,
        
        RO,
        
        RS,
        
        RU,
        
        RW,
        
        SA,
        
        SB,
        
        SC,
        
        SD,
        
        SE,
        
        SG,
        
        SH,
        
        SI,
        
        SJ,
        
        SK,
        
        SL,
        
        SM,
        
        SN,
        
        SO,
        
        SR,
        
        SS,
        
        ST,
        
        SV,
        
        SX,
        
        SY,
        
        SZ,
        
        TC,
        
        TD,
        
        TF,
        
        TG,
        
        TH,
        
        TJ,
        
        TK,
        
        TL,
        
        TM,
        
        TN,
        
        TO,
        
        TR,
        
        TT,
        
        TV,
        
        TW,
        
        TZ,
        
        UA,
        
        UG,
        
        UM,
        
        US,
        
        UY,
        
        UZ,
        
        VA,
        
        VC,
        
        VE,
        
        VG,
        
        VI,
        
        VN,
        
        VU,
        
        WF,
        
        WS,
        
        YE,
        
        YT,
        
        ZA,
        
        ZM,
        
        ZW,
        
        XI,
        
        XK,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TKodWaluty {
        
        AED,
        
        AFN,
        
        ALL,
        
        AMD,
        
        ANG,
        
        AOA,
        
        ARS,
        
        AUD,
        
        AWG,
        
        AZN,
        
        BAM,
        
        BBD,
        
        BDT,
        
        BGN,
        
        BHD,
        
        BIF,
        
        BMD,
        
        BND,
        
        BOB,
        
        BOV,
        
        BRL,
        
        BSD,
        
        BTN,
        
        BWP,
        
        BYN,
        
        BZD,
        
        CAD,
        
        CDF,
        
        CHE,
        
        CHF,
        
        CHW,
        
        CLF,
        
        CLP,
        
        CNY,
        
        COP,
        
        COU,
        
        CRC,
        
        CUC,
        
        CUP,
        
        CVE,
        
        CZK,
        
        DJF,
        
        DKK,
        
        DOP,
        
        DZD,
        
        EGP,
        
        ERN,
        
        ETB,
        
        EUR,
        
        FJD,
        
        FKP,
        
        GBP,
        
        GEL,
        
        GHS,
        
        GIP,
        
        GMD,
        
        GNF,
        
        GTQ,
        
        GYD,
        
        HKD,
        
        HNL,
        
        HRK,
        
        HTG,
        
        HUF,
        
        IDR,
        
        ILS,
        
        INR,
        
        IQD,
        
        IRR,
        
        ISK,
        
        JMD,
        
        JOD,
        
        JPY,
        
        KES,
        
        KGS,
        
        KHR,
        
        KMF,
        
        KPW,
        
        KRW,
        
        KWD,
        
        KYD,
        
        KZT,
        
        LAK,
        
        LBP,
        
        LKR,
        
        LRD,
        
        LSL,
        
        LYD,
        
        MAD,
        
        MDL,
        
        MGA,
        
        MKD,
        
        MMK,
        
        MNT,
        
        MOP,
        
        MRU,
        
        MUR,
        
        MVR,
        
        MWK,
        
        MXN,
        
        MXV,
        
        MYR,
        
        MZN,
        
        NAD,
        
        NGN,
        
        NIO,
        
        NOK,
        
        NPR,
        
        NZD,
        
        OMR,
        
        PAB,
        
        PEN,
        
        PGK,
        
        PHP,
        
        PKR,
        
        PLN,
        
        PYG,
        
        QAR,
        
        RON,
        
        RSD,
        
        RUB,
        
        RWF,
        
        SAR,
        
        SBD,
        
        SCR,
        
        SDG,
        
        SEK,
        
        SGD,
        
        SHP,
        
        SLE,
        
        SLL,
        
        SOS,
        
        SRD,
        
        SSP,
        
        STN,
        
        SVC,
        
        SYP,
        
        SZL,
        
        THB,
        
        TJS,
        
        TMT,
        
        TND,
        
        TOP,
        
        TRY,
        
        TTD,
        
        TWD,
        
        TZS,
        
        UAH,
        
        UGX,
        
        USD,
        
        USN,
        
        UYI,
        
        UYU,
        
        UYW,
        
        UZS,
        
        VED,
        
        VES,
        
        VND,
        
        VUV,
        
        WST,
        
        XAF,
        
        XAG,
        
        XAU,
        
        XBA,
        
        XBB,
        
        XBC,
        
        XBD,
        
        XCD,
        
        XDR,
        
        XOF,
        
        XPD,
        
        XPF,
        
        XPT,
        
        XSU,
        
        XTS,
        
        XUA,
        
        XXX,
        
        YER,
        
        ZAR,
        
        ZMW,
        
        ZWL,
    }
}
