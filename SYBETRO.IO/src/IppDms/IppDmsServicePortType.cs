namespace SYBETRO.IO.IppDms {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    /// <summary>
    /// <para xml:lang="en">IppDMS Service Web-API</para>
    /// <para xml:lang="de">IppDMS Web-Service Schnittstellen Beschreibung</para>
    /// </summary>
    /// <remarks>
    /// <para xml:lang="en">
    /// <h1>Service Guide IppDMS</h1>
    /// <para>
    /// This guide gives you a technical summary about the web service functions of the IPP-DMS.<br />
    /// The IPP-DMS is a multi-tier data management system for inspection and CMM data.<br />
    /// It is designed as a web application and hosted in an application server.<br />
    /// IPP DMS cannot be used as a standalone application!<br />
    /// </para>
    /// <para>
    /// Data Access is realized according to an SOA architecture. The IPP-DMS does not provide UI functionality but as a data service integrates
    /// optimal with MES and other systems. If presentation is required this can be done with specific UI clients.
    /// </para>
    /// </para>
    /// <para xml:lang="de">
    /// <h1>Service Beschreibung IPP-DMS</h1>
    /// <para>
    /// Das vorliegendte Dokument beschreibt die technische Schnittstellenbeschreibung für die IPP-DMS.
    /// Die IPP-DMS ist ein mehrschichtiges Datenmanegement-System für Mess und Inspektionsdaten wie FAIR´s.
    /// Es ist als Webanwendung konzipiert und wird auf einem Anwendungsserver gehostet. Die IPP-DMS ist nicht als Standalone-Application entwickelt!
    /// </para>
    /// <para>
    /// Der Datenzugriff ist nach SOA-Architektur realisiert.
    /// Die IPP-DMS liefert keine User-Interfaces, für PruefplanungsUIs steht die IPP-PrEdit.Designer bereit.
    /// Datenpräsentationsanteile für die Produktion stehen in Planung (IPP Inspection-Control-App).
    /// </para>
    /// </para>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0", ConfigurationName="ServiceReference1.IppDmsServicePortType")]
    public interface IppDmsServicePortType {
        
        // CODEGEN: Generating message contract since the wrapper name (loadProductStructuresRequest) of message loadProductStructuresRequest does not match the default value (loadominIDInput)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Loads the described productStructure</h1>
        /// <para>This functions takes any input superID in a dominID-query. It searches for this ProductStructure and returns the ProductStructure and its InspectionPlan.</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lädt die beschriebenen Produktstrukturen</h1>
        /// <para>
        /// Diese Funktion nimmt als Eingabe jede mögliche superID in der Filter-Suchquery und lädt alle gefundenen ProductStructure-Objekte
        /// und deren InspctionPlan-Objekte.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadProductStructur" +
            "esRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadProductStructur" +
            "esResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadProductStru" +
            "ctures/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.loadProductStructuresResponse loadProductStructures(SYBETRO.IO.IppDms.loadProductStructuresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadProductStructur" +
            "esRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadProductStructur" +
            "esResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.loadProductStructuresResponse> loadProductStructuresAsync(SYBETRO.IO.IppDms.loadProductStructuresRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message deletePictureRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Deletes the referenced picture from the DMS</h1>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Löscht ein dokumentiertes Bilddokument auf der DMS</h1>
        /// <para>
        /// Diese Funktion stogt das angefordert Bild-Objekt mit seinalen Metadaten ab und löscht anschliessend den gemneldeten UNC-Pfad und den reservierten Speicher in der IPP-DMS.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deletePictur" +
            "eRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deletePictur" +
            "eResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deletePicture/F" +
            "ault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.deletePictureResponse deletePicture(SYBETRO.IO.IppDms.deletePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deletePictur" +
            "eRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deletePictur" +
            "eResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.deletePictureResponse> deletePictureAsync(SYBETRO.IO.IppDms.deletePictureRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (loadInspectionRequest) of message loadInspectionRequest does not match the default value 
        // (loadInspectionInput)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Loads the described Inspection</h1>
        /// <para>This functions takes any input superID in a dominID-query. It searches for this Inspection.</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lädt das beschriebene Inspection-Objekt</h1>
        /// <para>
        /// Diese Funktion nimmt als Eingabe jede mögliche superID in der Filter-Suchquery und lädt alle gefundenen 
        /// Inspection-Objekte.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspection" +
            "/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.loadInspectionResponse loadInspection(SYBETRO.IO.IppDms.loadInspectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.loadInspectionResponse> loadInspectionAsync(SYBETRO.IO.IppDms.loadInspectionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message storeInspectionRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Stores Inspection objects</h1>
        /// <para>This functions takes Inspection-objects and stores them into the DMS.</para>        /// 
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lagert Prüfobjekte in das DMS</h1>
        /// <para>                        
        /// Diese Funktion nimmt Inspection-objekte und lagert sie in die DMS. Diese Funktion hat keine Rückgabe und übergibt nur die Sessioninformationen (UNC-Pfadangabe auf DMS-Server).
        /// </para>
        /// <para>Weitere Informationen siehe Inspection-Class-Documentation</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "on/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.storeInspectionResponse storeInspection(SYBETRO.IO.IppDms.storeInspectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.storeInspectionResponse> storeInspectionAsync(SYBETRO.IO.IppDms.storeInspectionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message deleteInspectionRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Deletes the referenced Inspection-Objects</h1>
        /// <para>Deletes the referenced InspectionObjects FROM DMS. Datastream and file are a part of the Inspection object! Therefore the whole object has to be deleted!</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Löscht alle referenzierten Inspection-Objekte von der DMS</h1>
        /// <para>
        /// Diese Funktion löscht die referenzierten Objekte von der DMS incl. ausgelagerten File-Objekte. 
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspectio" +
            "n/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.deleteInspectionResponse deleteInspection(SYBETRO.IO.IppDms.deleteInspectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.deleteInspectionResponse> deleteInspectionAsync(SYBETRO.IO.IppDms.deleteInspectionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message searchInspectionsRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Searches for Inspections with defined Filters</h1>
        /// <para>
        /// This function searches for Inspections with filters in an InspectionFilter. Filters are optional and have no effect in the query, if they are NULL. As the return values
        /// Inspections "of" the SuperIDs are given. Therefore the system looks for the tasks and checks theier superiors. The objects returned are the Inspection-objects. To load
        /// the InspectionProramm-objects use the loadInspectionProgram functions.
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Suche von Inspections mit bestimmten Filtern</h1>
        /// <para>
        /// Diese Funktion sucht nach Inspections mit den übergebenen Filtern. Filter sind optional und haben keine Wirkung, wenn sie keinen
        /// Wert enthalten. Als Rückgabe werden die Inspection-Id´s der gefundenen Inspection-Objekte zurückgegeben, welche den Suchanforderungen entsprechen.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onsRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspection" +
            "s/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.searchInspectionsResponse searchInspections(SYBETRO.IO.IppDms.searchInspectionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onsRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onsResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.searchInspectionsResponse> searchInspectionsAsync(SYBETRO.IO.IppDms.searchInspectionsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (loadInspectionProgramRequest) of message loadInspectionProgramRequest does not match the default value 
        // (loadInspectionProgramInput)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Loads the described InspectionProgram</h1>
        /// <para>This functions takes any input superID in a dominID-query. It searches for this InspectionProgram.</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lädt das beschriebene InspectionProgram-Objekt</h1>
        /// <para>
        /// Diese Funktion nimmt als Eingabe jede mögliche superID in der Filter-Suchquery und lädt alle gefundenen 
        /// InspectionProgram-Objekte.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nProgramRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nProgramResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspection" +
            "Program/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.loadInspectionProgramResponse loadInspectionProgram(SYBETRO.IO.IppDms.loadInspectionProgramRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nProgramRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nProgramResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.loadInspectionProgramResponse> loadInspectionProgramAsync(SYBETRO.IO.IppDms.loadInspectionProgramRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message storeInspectionProgramRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Stores InspectionProgram objects</h1>
        /// <para>This functions takes InspectionProgram-objects and stores them into the DMS.</para>        /// 
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lagert Prüfobjekte in das DMS</h1>
        /// <para>                        
        /// Diese Funktion nimmt InspectionProgram-objekte und lagert sie in die DMS. Diese Funktion hat keine Rückgabe und übergibt nur die Session-Informationen (UNC-Pfadangabe auf DMS-Server).
        /// </para>
        /// <para>Weitere Informationen siehe InspectionProgram-Class-Documentation</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onProgramRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onProgramResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onProgram/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.storeInspectionProgramResponse storeInspectionProgram(SYBETRO.IO.IppDms.storeInspectionProgramRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onProgramRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onProgramResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.storeInspectionProgramResponse> storeInspectionProgramAsync(SYBETRO.IO.IppDms.storeInspectionProgramRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message deleteInspectionProgramRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Deletes the referenced InspectionProgram-Objects</h1>
        /// <para>Deletes the referenced InspectionProgramObjects FROM DMS. Datastream and file are a part of the InspectionProgram object! Therefore the whole object has to be deleted!</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Löscht alle referenzierten InspectionProgram-Objekte von der DMS</h1>
        /// <para>
        /// Diese Funktion löscht die referenzierten Objekte von der DMS incl. ausgelagerten File-Objekte. 
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionProgramRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionProgramResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionProgram/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.deleteInspectionProgramResponse deleteInspectionProgram(SYBETRO.IO.IppDms.deleteInspectionProgramRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionProgramRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionProgramResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.deleteInspectionProgramResponse> deleteInspectionProgramAsync(SYBETRO.IO.IppDms.deleteInspectionProgramRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message searchInspectionProgramsRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Search for InspectionPrograms with defined Filters</h1>
        /// <para>
        /// This function searches for InspectionProgram with filters in an InspectionProgramFilter. Filters are optional and have no effect in the query, if they are NULL. As the return values
        /// InspectionProgram "of" the SuperIDs are given. Therefore the system looks for the inspectionPrograms and checks theier superiors. The objects returned are the InspectionProgramObjects. To load
        /// the InspectionProramm-objects use the loadInspectionProgram functions. Attention!!!! Dont expect the InspectionPlans, it MUST be NULL!!! 
        /// You have no fun fetching all the InspectionPlans reading the whole #¬#&|#¬&| db...
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Suche von InspectionPrograms mit bestimmten Filtern</h1>
        /// <para>
        /// Diese Funktion sucht nach InspectionPrograms mit den übergebenen Filtern. Filter sind optional und haben keine Wirkung, wenn sie keinen
        /// Wert enthalten. Als Rückgabe werden die InspectionProgramm-Id´s der gefundenen InspectionPrograms zurückgegeben, welche den Suchanforderungen entsprechen. Achtung!!!
        /// Überprüfen/erwarten Sie nicht das InspectionPlans-Objekt, es MUSS NULL sein!!! So bricht die DB Suche!
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onProgramsRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onProgramsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspection" +
            "Programs/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.searchInspectionProgramsResponse searchInspectionPrograms(SYBETRO.IO.IppDms.searchInspectionProgramsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onProgramsRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onProgramsResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.searchInspectionProgramsResponse> searchInspectionProgramsAsync(SYBETRO.IO.IppDms.searchInspectionProgramsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message deleteInspectionPlanRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Deletes the referenced InspectionPlan-Objects</h1>
        /// <para>Deletes the referenced InspectionPlanObjects FROM DMS. Datastream and file are a part of the InspectionPlan object! Therefore the whole object has to be deleted!</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Löscht alle referenzierten InspectionPlan-Objekte von der DMS</h1>
        /// <para>
        /// Diese Funktion löscht die referenzierten Objekte von der DMS incl. ausgelagerten File-Objekte. 
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionPlan/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.deleteInspectionPlanResponse deleteInspectionPlan(SYBETRO.IO.IppDms.deleteInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionPlanResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.deleteInspectionPlanResponse> deleteInspectionPlanAsync(SYBETRO.IO.IppDms.deleteInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (loadInspectionTasksRequest) of message loadInspectionTasksRequest does not match the default value 
        // (loadInspectionTasksInput)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Loads the described InspectionTask</h1>
        /// <para>This functions takes any input superID in a dominID-query. It searches for this InspectionTask.</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lädt das beschriebene InspectionTask-Objekt</h1>
        /// <para>
        /// Diese Funktion nimmt als Eingabe jede mögliche superID in der Filter-Suchquery und lädt alle gefundenen 
        /// InspectionTask-Objekte.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nTasksRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nTasksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspection" +
            "Tasks/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.loadInspectionTasksResponse loadInspectionTasks(SYBETRO.IO.IppDms.loadInspectionTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nTasksRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nTasksResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.loadInspectionTasksResponse> loadInspectionTasksAsync(SYBETRO.IO.IppDms.loadInspectionTasksRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (loadInspectionPlanRequest) of message loadInspectionPlanRequest does not match the default value 
        // (loadInspectionPlanInput)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Loads the described InspectionPlan</h1>
        /// <para>This functions takes any input superID in a dominID-query. It searches for this InspectionPlan.</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lädt das beschriebene InspectionPlan-Objekt</h1>
        /// <para>
        /// Diese Funktion nimmt als Eingabe jede mögliche superID in der Filter-Suchquery und lädt alle gefundenen 
        /// InspectionPlan-Objekte.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspection" +
            "Plan/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.loadInspectionPlanResponse loadInspectionPlan(SYBETRO.IO.IppDms.loadInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadInspectio" +
            "nPlanResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.loadInspectionPlanResponse> loadInspectionPlanAsync(SYBETRO.IO.IppDms.loadInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message storeInspectionPlanRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Stores InspectionPlan objects</h1>
        /// <para>This functions takes InspectionPlan-objects and stores them into the DMS.</para>        /// 
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lagert Prüfobjekte in das DMS</h1>
        /// <para>                        
        /// Diese Funktion nimmt InspectionPlan-objekte und lagert sie in die DMS. Diese Funktion hat keine Rückgabe und übergibt nur die Session-Informationen (UNC-Pfadangabe auf DMS-Server).
        /// </para>
        /// <para>Weitere Informationen siehe InspectionPlan-Class-Documentation</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onPlan/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.storeInspectionPlanResponse storeInspectionPlan(SYBETRO.IO.IppDms.storeInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onPlanResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.storeInspectionPlanResponse> storeInspectionPlanAsync(SYBETRO.IO.IppDms.storeInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message updateInspectionPlanRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Replaces the referenced InspectionPlan with the InspectionPlan object passed</h1>
        /// <para>
        /// Does not work for StoreInspectionPlanRequests. Update Guarantees the taskIDs of the inspectionPlan are not changing!
        /// </para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Updated den referenzierten InspectionPlan mit dem übergebenen InspectionPlan, der übergeben wird</h1>
        /// <para>
        /// Gibt den TaskID´s des InspectionPlan garantiert ihre TaskID´s wieder in den InspectionPlan. Funktioniert nicht für StoreInspectionPlanRequests.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/updateInspecti" +
            "onPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/updateInspecti" +
            "onPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/updateInspection" +
            "Plan/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.updateInspectionPlanResponse updateInspectionPlan(SYBETRO.IO.IppDms.updateInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/updateInspecti" +
            "onPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/updateInspecti" +
            "onPlanResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.updateInspectionPlanResponse> updateInspectionPlanAsync(SYBETRO.IO.IppDms.updateInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message storeProductStructuresRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Stores productStructure objects</h1>
        /// <para>This function takes productStructure-objects and stores them into the DMS.</para>        /// 
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lagert ProductStructure-Objekte in das DMS</h1>
        /// <para>This function takes productStructure-objects and stores them into the DMS.</para>
        /// <para>Weitere Informationen siehe ProductStructure-Class-Documentation</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeProductS" +
            "tructuresRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeProductS" +
            "tructuresResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeProductStr" +
            "uctures/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.storeProductStructuresResponse storeProductStructures(SYBETRO.IO.IppDms.storeProductStructuresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeProductS" +
            "tructuresRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeProductS" +
            "tructuresResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.storeProductStructuresResponse> storeProductStructuresAsync(SYBETRO.IO.IppDms.storeProductStructuresRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message deleteProductStructureRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Deletes the referenced ProductStructure-Objects</h1>
        /// <para>Deletes the referenced ProductStructures FROM DMS. Datastream and file are a part of the ProductStructure object! Therefore the whole object has to be deleted!</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Löscht alle referenzierten ProductStructure-Objekte von der DMS</h1>
        /// <para>
        /// Diese Funktion löscht die referenzierten Objekte von der DMS incl. ausgelagerten File-Objekte. 
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteProduct" +
            "StructureRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteProduct" +
            "StructureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteProductS" +
            "tructure/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.deleteProductStructureResponse deleteProductStructure(SYBETRO.IO.IppDms.deleteProductStructureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteProduct" +
            "StructureRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteProduct" +
            "StructureResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.deleteProductStructureResponse> deleteProductStructureAsync(SYBETRO.IO.IppDms.deleteProductStructureRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message readAllPScontextsRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Reads all Productstructure-Entities of the DMS flat from the DB and returns PSids and PScontexts</h1>
        /// <para>
        /// Reads all Productstructure-Entities of the DMS flat from the DB and returns PSids and PScontexts. Use the PSid and Pscontext to find all childnodes for this context!!!
        /// </para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Liest alle Productstructure-Entities von der DMS flat aus der DB und gibt die PSids und PScontexte zurück</h1>
        /// <para>
        /// Reads all Productstructure-Entities of the DMS flat from the DB and returns PSids and PScontexts. Use the PSid and Pscontext to find all childnodes for this context!!!
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readAllPSconte" +
            "xtsRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readAllPSconte" +
            "xtsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readAllPSconte" +
            "xts/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.readAllPScontextsResponse readAllPScontexts(SYBETRO.IO.IppDms.readAllPScontextsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readAllPSconte" +
            "xtsRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readAllPSconte" +
            "xtsResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.readAllPScontextsResponse> readAllPScontextsAsync(SYBETRO.IO.IppDms.readAllPScontextsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message readPSnodesForPScontextRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readPSnodesFo" +
            "rPScontextRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readPSnodesFo" +
            "rPScontextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readPSnodesForPSco" +
            "ntext/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.readPSnodesForPScontextResponse readPSnodesForPScontext(SYBETRO.IO.IppDms.readPSnodesForPScontextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readPSnodesFo" +
            "rPScontextRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readPSnodesFo" +
            "rPScontextResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.readPSnodesForPScontextResponse> readPSnodesForPScontextAsync(SYBETRO.IO.IppDms.readPSnodesForPScontextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message readIPsForPSnodeRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readIPsForPSnod" +
            "eRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readIPsForPSnod" +
            "eResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readIPsForPSnode/F" +
            "ault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.readIPsForPSnodeResponse readIPsForPSnode(SYBETRO.IO.IppDms.readIPsForPSnodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readIPsForPSnod" +
            "eRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/readIPsForPSnod" +
            "eResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.readIPsForPSnodeResponse> readIPsForPSnodeAsync(SYBETRO.IO.IppDms.readIPsForPSnodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message unlockProductStructureRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Unlocks the locked productStructure for the PSRequest-subject and returns true if free</h1>
        /// <para>
        /// The service references the correct productstructure and checks, if the ProductStructure is locked. If so it checks if the requesting client is the lockee of the PS.
        /// If so the PS is unlocked and the return is TRUE. If the client is not the locker the return value is FALSE.
        /// </para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Unlocks the locked productStructure for the PSRequest-subject and returns true if free</h1>
        /// <para>
        /// The service references the correct productstructure and checks, if the ProductStructure is locked. If so it checks if the requesting client is the lockee of the PS.
        /// If so the PS is unlocked and the return is TRUE. If the client is not the locker the return value is FALSE.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockProdu" +
            "ctStructureRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockProdu" +
            "ctStructureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockProductS" +
            "tructure/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.unlockProductStructureResponse unlockProductStructure(SYBETRO.IO.IppDms.unlockProductStructureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockProdu" +
            "ctStructureRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockProdu" +
            "ctStructureResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.unlockProductStructureResponse> unlockProductStructureAsync(SYBETRO.IO.IppDms.unlockProductStructureRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message unlockInspectionPlanRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Unlocks the locked inspectionPlan for the InspectionPlanRequest-subject and returns true if free</h1>
        /// <para>
        /// The service references the correct inspectionPlan and checks, if the InspectionPlan is locked. If so it checks if the requesting client is the lockee of the InspPlan.
        /// If so the InspPlan is unlocked and the return is TRUE. If the client is not the locker the return value is FALSE.
        /// </para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Unlocks the locked inspectionPlan for the InspectionPlanRequest-subject and returns true if free</h1>
        /// <para>
        /// The service references the correct inspectionPlan and checks, if the InspectionPlan is locked. If so it checks if the requesting client is the lockee of the InspPlan.
        /// If so the InspPlan is unlocked and the return is TRUE. If the client is not the locker the return value is FALSE.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockInspect" +
            "ionPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockInspect" +
            "ionPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockInspection" +
            "Plan/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.unlockInspectionPlanResponse unlockInspectionPlan(SYBETRO.IO.IppDms.unlockInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockInspect" +
            "ionPlanRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/unlockInspect" +
            "ionPlanResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.unlockInspectionPlanResponse> unlockInspectionPlanAsync(SYBETRO.IO.IppDms.unlockInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message setLoginUserRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Sets the User for LogIn</h1>
        /// <para>Use passphrase since insecure messagechannels are dangerous!</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Setzt dem NAme des eingeloggten Users</h1>
        /// <para>Da Service-Clients in der IPP-DMS benamt sind, kann man hier den User setzen. Nutzen sie PassPhrases zur UserIdentifizierung wegen der unsicheren Messagechannels.  .</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/setLoginUserR" +
            "equest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/setLoginUserR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.IppSecurityException), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/setLoginUs" +
            "er/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.WebServiceInitException), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/setLoginUs" +
            "er/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.setLoginUserResponse setLoginUser(SYBETRO.IO.IppDms.setLoginUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/setLoginUserR" +
            "equest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/setLoginUserR" +
            "esponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.setLoginUserResponse> setLoginUserAsync(SYBETRO.IO.IppDms.setLoginUserRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message storeInspectionTasksRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Stores InspectionTask objects</h1>
        /// <para>This function takes InspectionTask-objects and stores them standalone into the DMS.</para>        /// 
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lagert InspectionTask-Objekte in das DMS</h1>
        /// <para>This function takes InspectionTask-objects and stores them standalone into the DMS.</para>
        /// <para>Weitere Informationen siehe InspectionTask-Class-Documentation</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onTasksRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onTasksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onTasks/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.storeInspectionTasksResponse storeInspectionTasks(SYBETRO.IO.IppDms.storeInspectionTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onTasksRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeInspecti" +
            "onTasksResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.storeInspectionTasksResponse> storeInspectionTasksAsync(SYBETRO.IO.IppDms.storeInspectionTasksRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message deleteInspectionTasksRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Deletes the referenced InspectionTask-Objects</h1>
        /// <para>Deletes the referenced InspectionTaskObjects FROM DMS. Datastream and file are a part of the InspectionTask object! Therefore the whole object has to be deleted!</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Löscht alle referenzierten InspectionTask-Objekte von der DMS</h1>
        /// <para>
        /// Diese Funktion löscht die referenzierten Objekte von der DMS incl. ausgelagerten File-Objekte. 
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionTaskRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionTask/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.deleteInspectionTaskResponse deleteInspectionTask(SYBETRO.IO.IppDms.deleteInspectionTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionTaskRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteInspect" +
            "ionTaskResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.deleteInspectionTaskResponse> deleteInspectionTaskAsync(SYBETRO.IO.IppDms.deleteInspectionTaskRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message searchInspectionPlansRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Search for InspectionPlans with defined Filters</h1>
        /// <para>
        /// This function searches for InspectionPlan with filters in an InspectionPlanFilter. Filters are optional and have no effect in the query, if they are NULL. As the return values
        /// InspectionPlan "of" the SuperIDs are given. Therefore the system looks for the InspectionPlans and checks theier superiors. The objects returned are the InspectionPlan-ids. If you need 
        /// the InspectionPlans as full objects please obtain them via loadInspectionPlan(PPP)-query. The loadInspectionPlan(PPP) have the InspectionPlanFilter as well.
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Suche von InspectionPlans mit bestimmten Filtern</h1>
        /// <para>
        /// Diese Funktion sucht nach InspectionPlans mit den übergebenen Filtern. Filter sind optional und haben keine Wirkung, wenn sie keinen
        /// Wert enthalten. Als Rückgabe werden die InspectionPlan-Id´s der gefundenen InspectionPlan-Objekte zurückgegeben, welche den Suchanforderungen entsprechen. Die 
        /// Rückgabewerte müssen manuell über die execute(PPP)Query-funktionen aus den Ids gewonnen werden.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onPlansRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onPlansResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspection" +
            "Plans/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.searchInspectionPlansResponse searchInspectionPlans(SYBETRO.IO.IppDms.searchInspectionPlansRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onPlansRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchInspecti" +
            "onPlansResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.searchInspectionPlansResponse> searchInspectionPlansAsync(SYBETRO.IO.IppDms.searchInspectionPlansRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (loadAnalysisTemplateRequest) of message loadAnalysisTemplateRequest does not match the default value 
        // (loadAnalysisTemplateInput)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Loads the described AnalysisTemplate</h1>
        /// <para>This functions takes any input superID in a dominID-query. It searches for this AnalysisTemplate.</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lädt das beschriebene AnalysisTemplate-Objekt</h1>
        /// <para>
        /// Diese Funktion nimmt als Eingabe jede mögliche superID in der Filter-Suchquery und lädt alle gefundenen 
        /// AnalysisTemplate-Objekte.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadAnalysisT" +
            "emplateRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadAnalysisT" +
            "emplateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadAnalysisTe" +
            "mplate/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.loadAnalysisTemplateResponse loadAnalysisTemplate(SYBETRO.IO.IppDms.loadAnalysisTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadAnalysisT" +
            "emplateRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadAnalysisT" +
            "emplateResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.loadAnalysisTemplateResponse> loadAnalysisTemplateAsync(SYBETRO.IO.IppDms.loadAnalysisTemplateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message storeAnalysisTemplateRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Stores AnalysisTemplate objects</h1>
        /// <para>This function takes AnalysisTemplate-objects and stores them into the DMS.</para>        /// 
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Lagert Analysenvorlagen in das DMS</h1>
        /// <para>This function takes AnalysisTemplate-objects and stores them into the DMS.</para>
        /// <para>Weitere Informationen siehe AnalysisTemplate-Class-Documentation</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeAnalysis" +
            "TemplateRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeAnalysis" +
            "TemplateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeAnalysisT" +
            "emplate/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.storeAnalysisTemplateResponse storeAnalysisTemplate(SYBETRO.IO.IppDms.storeAnalysisTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeAnalysis" +
            "TemplateRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storeAnalysis" +
            "TemplateResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.storeAnalysisTemplateResponse> storeAnalysisTemplateAsync(SYBETRO.IO.IppDms.storeAnalysisTemplateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message deleteAnalysisTemplateRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Deletes the referenced AnalysisTemplate-Objects</h1>
        /// <para>Deletes the referenced AnalysisTemplateObjects FROM DMS. Datastream and file are a part of the AnalysisTemplate object! Therefore the whole object has to be deleted!</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Löscht alle referenzierten AnalysisTemplate-Objekte von der DMS</h1>
        /// <para>
        /// Diese Funktion löscht die referenzierten Objekte von der DMS incl. ausgelagerten File-Objekte. 
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteAnalys" +
            "isTemplateRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteAnalys" +
            "isTemplateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteAnalysisTe" +
            "mplate/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.deleteAnalysisTemplateResponse deleteAnalysisTemplate(SYBETRO.IO.IppDms.deleteAnalysisTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteAnalys" +
            "isTemplateRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/deleteAnalys" +
            "isTemplateResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.deleteAnalysisTemplateResponse> deleteAnalysisTemplateAsync(SYBETRO.IO.IppDms.deleteAnalysisTemplateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message searchAnalysisTemplatesRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Searches for AnalysisTemplates with defined Filters</h1>
        /// <para>
        /// This function searches for AnalysisTemplates with filters in an AnalysisTemplateFilter. Filters are optional and have no effect in the query, if they are NULL. 
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Suche von AnalysisTemplates mit bestimmten Filtern</h1>
        /// <para>
        /// Diese Funktion sucht nach AnalysisTemplates mit den übergebenen Filtern. Filter sind optional und haben keine Wirkung, wenn sie keinen
        /// Wert enthalten.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchAnalys" +
            "isTemplatesRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchAnalys" +
            "isTemplatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchAnalysisTe" +
            "mplates/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.searchAnalysisTemplatesResponse searchAnalysisTemplates(SYBETRO.IO.IppDms.searchAnalysisTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchAnalys" +
            "isTemplatesRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/searchAnalys" +
            "isTemplatesResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.searchAnalysisTemplatesResponse> searchAnalysisTemplatesAsync(SYBETRO.IO.IppDms.searchAnalysisTemplatesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (loadPictureRequest) of message loadPictureRequest does not match the default value (loadPictureInput)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Loads the referenced picture WITHOUT its bytestream</h1>
        /// <para>
        /// This functions takes loads the picture its file- and IPP-metadatafields.
        /// The picture itselfs CANNOT be loaded from the DMS since the picture file can be very very very big. Loading the picture may overcharge the DMS-Web-Service.
        /// The picture file and its filename have to be load from the referenced UNC-folder to a gerneral file-directory of the DMS. Here the picture approoch is done on "pass by reference"-simulation.
        /// The picture gets loaded as a whole attent of metadata without any datastream! The user has to rebuild the datastream itself as it needs the picture. This is a "faster pull"-approoch for pictures ... :/ 
        /// </para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Laedt ein dokumentiertes Bilddokument mit Metadaten ohne seine byteStream von der DMS</h1>
        /// <para>
        /// Diese Funktion ldät das angefordert Bild-Objekt mit seinalen Metadaten ab byteStream(!). Die Bilder des Stroe werden in die UNC-Pfadangabe ausgelagert. Diese Logik spart Daten- und Speicherplatz,
        /// kann aber von Anwendung abhängig sein.
        /// </para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadPictureR" +
            "equest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadPictureR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadPicture" +
            "/Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        SYBETRO.IO.IppDms.loadPictureResponse loadPicture(SYBETRO.IO.IppDms.loadPictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadPictureR" +
            "equest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/loadPictureR" +
            "esponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.loadPictureResponse> loadPictureAsync(SYBETRO.IO.IppDms.loadPictureRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message storePictureRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Stores the referenced picture WITHOUT its bytestream</h1>
        /// <para>
        /// This functions stores the picture in its file- and IPP-metadatafields.
        /// The picture itselfs CANNOT be stored into the DMS since the picture file can be very very very big. Storing the picture may overcharge the DMS-Web-Service.
        /// The picture file and its filename have to be stored in a referenced UNC-folder to a gerneral file-directory of the DMS. Here the picture approoch is done on "pass by reference"-simulation.
        /// The picture gets loaded as a whole attent of metadata without any datastream! The user has to rebuild the datastream itself as it needs the picture. This is a "faster pull"-approoch for pictures ... :/ 
        /// </para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Schreibt ein dokumentiertes Bilddokument ohne seine byteStream in die DMS</h1>
        /// <para>This functions stores the picture in its file- and IPP-metadatafields.</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storePictur" +
            "eRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storePictur" +
            "eResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storePicture/" +
            "Fault/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.storePictureResponse storePicture(SYBETRO.IO.IppDms.storePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storePictur" +
            "eRequest", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/storePictur" +
            "eResponse")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.storePictureResponse> storePictureAsync(SYBETRO.IO.IppDms.storePictureRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.inspection-plusplus.org/Service/V2.0) of message versionRequest does not match the default value 
        // (http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType)
        /// <summary>
        /// <para xml:lang="en">
        /// <h1>Returns the current Version of the DMS</h1>
        /// <para>Please use this information to ensue corrected API-clientside interface registration</para>
        /// </para>
        /// <para xml:lang="de">
        /// <h1>Liefert die aktuelle Versionsnummer der gedeployten DMS</h1>
        /// <para>Nutzen sie auf Clientseite damit die API</para>
        /// </para>
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/versionRequest" +
            "", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/versionRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(SYBETRO.IO.IppDms.FaultInfo), Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/version/Fault" +
            "/Fault", Name="FaultInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.ToleranceCriterion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.IppDMSentity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SYBETRO.IO.IppDms.SuperID))]
        // CODEGEN: Generating message contract since member name scalar is not equal to the member name being generated (URI)
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SYBETRO.IO.IppDms.versionResponse version(SYBETRO.IO.IppDms.versionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/versionRequest" +
            "", ReplyAction="http://www.inspection-plusplus.org/Service/V2.0/IppDmsServicePortType/versionRespons" +
            "e")]
        System.Threading.Tasks.Task<SYBETRO.IO.IppDms.versionResponse> versionAsync(SYBETRO.IO.IppDms.versionRequest request);
    }
}
