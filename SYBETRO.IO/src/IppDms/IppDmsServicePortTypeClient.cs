using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.CodeDom.Compiler;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SYBETRO.IO.IppDms
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class IppDmsServicePortTypeClient : ClientBase<IppDmsServicePortType>, IppDmsServicePortType
	{
		public IppDmsServicePortTypeClient()
		{
		}

		public IppDmsServicePortTypeClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public IppDmsServicePortTypeClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public IppDmsServicePortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public IppDmsServicePortTypeClient(Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		loadProductStructuresResponse IppDmsServicePortType.loadProductStructures(loadProductStructuresRequest request)
		{
			return base.Channel.loadProductStructures(request);
		}

		public ReturnStatus loadProductStructures(ID4Referencing PSnodeID, ID4Referencing PScontextID, string Version, string Mode, Sender Sender, Extension Universal, out ProductStructures ProductStructures)
		{
			loadProductStructuresRequest request = new loadProductStructuresRequest();
			request.PSnodeID = PSnodeID;
			request.PScontextID = PScontextID;
			request.Version = Version;
			request.Mode = Mode;
			request.Sender = Sender;
			request.Universal = Universal;

			loadProductStructuresResponse response = ((IppDmsServicePortType)this).loadProductStructures(request);
			ProductStructures = response.ProductStructures;
			return response.ReturnStatus;
		}

		public Task<loadProductStructuresResponse> loadProductStructuresAsync(loadProductStructuresRequest request)
		{
			return Task.Run(() => base.Channel.loadProductStructures(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		deletePictureResponse IppDmsServicePortType.deletePicture(deletePictureRequest request)
		{
			return base.Channel.deletePicture(request);
		}

		public ReturnStatus deletePicture(ID4Referencing PictureID, Sender Sender, Extension Universal)
		{
			deletePictureRequest request = new deletePictureRequest();
			request.PictureID = PictureID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deletePicture(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<deletePictureResponse> IppDmsServicePortType.deletePictureAsync(deletePictureRequest request)
		{
			return base.Channel.deletePictureAsync(request);
		}

		public Task<deletePictureResponse> deletePictureAsync(ID4Referencing PictureID, Sender Sender, Extension Universal)
		{
			deletePictureRequest request = new deletePictureRequest();
			request.PictureID = PictureID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deletePictureAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		loadInspectionResponse IppDmsServicePortType.loadInspection(loadInspectionRequest request)
		{
			return base.Channel.loadInspection(request);
		}

		public ReturnStatus loadInspection(ID4Referencing InspectionID, Sender Sender, Extension Universal, out Inspection Inspection)
		{
			loadInspectionRequest request = new loadInspectionRequest();
			request.InspectionID = InspectionID;
			request.Sender = Sender;
			request.Universal = Universal;

			loadInspectionResponse response = ((IppDmsServicePortType)this).loadInspection(request);
			Inspection = response.Inspection;
			return response.ReturnStatus;
		}

		public Task<loadInspectionResponse> loadInspectionAsync(loadInspectionRequest request)
		{
			return base.Channel.loadInspectionAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		storeInspectionResponse IppDmsServicePortType.storeInspection(storeInspectionRequest request)
		{
			return base.Channel.storeInspection(request);
		}

		public ReturnStatus storeInspection(Inspection Inspection, Sender Sender, Extension Universal)
		{
			storeInspectionRequest request = new storeInspectionRequest();
			request.Inspection = Inspection;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeInspection(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<storeInspectionResponse> IppDmsServicePortType.storeInspectionAsync(storeInspectionRequest request)
		{
			return base.Channel.storeInspectionAsync(request);
		}

		public Task<storeInspectionResponse> storeInspectionAsync(Inspection Inspection, Sender Sender, Extension Universal)
		{
			storeInspectionRequest request = new storeInspectionRequest();
			request.Inspection = Inspection;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeInspectionAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		deleteInspectionResponse IppDmsServicePortType.deleteInspection(deleteInspectionRequest request)
		{
			return base.Channel.deleteInspection(request);
		}

		public ReturnStatus deleteInspection(ID4Referencing InspectionID, Sender Sender, Extension Universal)
		{
			deleteInspectionRequest request = new deleteInspectionRequest();
			request.InspectionID = InspectionID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteInspection(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<deleteInspectionResponse> IppDmsServicePortType.deleteInspectionAsync(deleteInspectionRequest request)
		{
			return base.Channel.deleteInspectionAsync(request);
		}

		public Task<deleteInspectionResponse> deleteInspectionAsync(ID4Referencing InspectionID, Sender Sender, Extension Universal)
		{
			deleteInspectionRequest request = new deleteInspectionRequest();
			request.InspectionID = InspectionID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteInspectionAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		searchInspectionsResponse IppDmsServicePortType.searchInspections(searchInspectionsRequest request)
		{
			return base.Channel.searchInspections(request);
		}

		public ReturnStatus searchInspections(KeyValueOperator[] SearchFilter, Sender Sender, Extension Universal, out Inspection[] InspectionList)
		{
			searchInspectionsRequest request = new searchInspectionsRequest();
			request.SearchFilter = SearchFilter;
			request.Sender = Sender;
			request.Universal = Universal;

			searchInspectionsResponse response = ((IppDmsServicePortType)this).searchInspections(request);
			InspectionList = response.InspectionList;
			return response.ReturnStatus;
		}

		public Task<searchInspectionsResponse> searchInspectionsAsync(searchInspectionsRequest request)
		{
			return base.Channel.searchInspectionsAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		loadInspectionProgramResponse IppDmsServicePortType.loadInspectionProgram(loadInspectionProgramRequest request)
		{
			return base.Channel.loadInspectionProgram(request);
		}

		public ReturnStatus loadInspectionProgram(ID4Referencing InspectionProgramID, Sender Sender, Extension Universal, out InspectionProgram InspectionProgram)
		{
			loadInspectionProgramRequest request = new loadInspectionProgramRequest();
			request.InspectionProgramID = InspectionProgramID;
			request.Sender = Sender;
			request.Universal = Universal;

			loadInspectionProgramResponse response = ((IppDmsServicePortType)this).loadInspectionProgram(request);
			InspectionProgram = response.InspectionProgram;
			return response.ReturnStatus;
		}

		public Task<loadInspectionProgramResponse> loadInspectionProgramAsync(loadInspectionProgramRequest request)
		{
			return base.Channel.loadInspectionProgramAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		storeInspectionProgramResponse IppDmsServicePortType.storeInspectionProgram(storeInspectionProgramRequest request)
		{
			return base.Channel.storeInspectionProgram(request);
		}

		public ReturnStatus storeInspectionProgram(InspectionProgram InspectionProgram, Sender Sender, Extension Universal)
		{
			storeInspectionProgramRequest request = new storeInspectionProgramRequest();
			request.InspectionProgram = InspectionProgram;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeInspectionProgram(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<storeInspectionProgramResponse> IppDmsServicePortType.storeInspectionProgramAsync(storeInspectionProgramRequest request)
		{
			return base.Channel.storeInspectionProgramAsync(request);
		}

		public Task<storeInspectionProgramResponse> storeInspectionProgramAsync(InspectionProgram InspectionProgram, Sender Sender, Extension Universal)
		{
			storeInspectionProgramRequest request = new storeInspectionProgramRequest();
			request.InspectionProgram = InspectionProgram;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeInspectionProgramAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		deleteInspectionProgramResponse IppDmsServicePortType.deleteInspectionProgram(deleteInspectionProgramRequest request)
		{
			return base.Channel.deleteInspectionProgram(request);
		}

		public ReturnStatus deleteInspectionProgram(ID4Referencing InspectionProgramID, Sender Sender, Extension Universal)
		{
			deleteInspectionProgramRequest request = new deleteInspectionProgramRequest();
			request.InspectionProgramID = InspectionProgramID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteInspectionProgram(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<deleteInspectionProgramResponse> IppDmsServicePortType.deleteInspectionProgramAsync(deleteInspectionProgramRequest request)
		{
			return base.Channel.deleteInspectionProgramAsync(request);
		}

		public Task<deleteInspectionProgramResponse> deleteInspectionProgramAsync(ID4Referencing InspectionProgramID, Sender Sender, Extension Universal)
		{
			deleteInspectionProgramRequest request = new deleteInspectionProgramRequest();
			request.InspectionProgramID = InspectionProgramID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteInspectionProgramAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		searchInspectionProgramsResponse IppDmsServicePortType.searchInspectionPrograms(searchInspectionProgramsRequest request)
		{
			return base.Channel.searchInspectionPrograms(request);
		}

		public ReturnStatus searchInspectionPrograms(KeyValueOperator[] SearchFilter, Sender Sender, Extension Universal, out InspectionProgram[] InspectionProgramList)
		{
			searchInspectionProgramsRequest request = new searchInspectionProgramsRequest();
			request.SearchFilter = SearchFilter;
			request.Sender = Sender;
			request.Universal = Universal;

			searchInspectionProgramsResponse response = ((IppDmsServicePortType)this).searchInspectionPrograms(request);
			InspectionProgramList = response.InspectionProgramList;
			return response.ReturnStatus;
		}

		public Task<searchInspectionProgramsResponse> searchInspectionProgramsAsync(searchInspectionProgramsRequest request)
		{
			return base.Channel.searchInspectionProgramsAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		deleteInspectionPlanResponse IppDmsServicePortType.deleteInspectionPlan(deleteInspectionPlanRequest request)
		{
			return base.Channel.deleteInspectionPlan(request);
		}

		public ReturnStatus deleteInspectionPlan(ID4Referencing InspectionPlanID, Sender Sender, Extension Universal)
		{
			deleteInspectionPlanRequest request = new deleteInspectionPlanRequest();
			request.InspectionPlanID = InspectionPlanID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteInspectionPlan(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<deleteInspectionPlanResponse> IppDmsServicePortType.deleteInspectionPlanAsync(deleteInspectionPlanRequest request)
		{
			return base.Channel.deleteInspectionPlanAsync(request);
		}

		public Task<deleteInspectionPlanResponse> deleteInspectionPlanAsync(ID4Referencing InspectionPlanID, Sender Sender, Extension Universal)
		{
			deleteInspectionPlanRequest request = new deleteInspectionPlanRequest();
			request.InspectionPlanID = InspectionPlanID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteInspectionPlanAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		loadInspectionTasksResponse IppDmsServicePortType.loadInspectionTasks(loadInspectionTasksRequest request)
		{
			return base.Channel.loadInspectionTasks(request);
		}

		public ReturnStatus loadInspectionTasks(InspectionTaskFilter Filter, Sender Sender, Extension Universal, out InspectionTask[] InspectionTaskList)
		{
			loadInspectionTasksRequest request = new loadInspectionTasksRequest();
			request.Filter = Filter;
			request.Sender = Sender;
			request.Universal = Universal;

			loadInspectionTasksResponse response = ((IppDmsServicePortType)this).loadInspectionTasks(request);
			InspectionTaskList = response.InspectionTaskList;
			return response.ReturnStatus;
		}

		public Task<loadInspectionTasksResponse> loadInspectionTasksAsync(loadInspectionTasksRequest request)
		{
			return Task.Run(() => base.Channel.loadInspectionTasks(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		loadInspectionPlanResponse IppDmsServicePortType.loadInspectionPlan(loadInspectionPlanRequest request)
		{
			return base.Channel.loadInspectionPlan(request);
		}

		public ReturnStatus loadInspectionPlan(ID4Referencing InspectionPlanID, string Mode, Sender Sender, Extension Universal, out InspectionPlan InspectionPlan)
		{
			loadInspectionPlanRequest request = new loadInspectionPlanRequest();
			request.InspectionPlanID = InspectionPlanID;
			request.Mode = Mode;
			request.Sender = Sender;
			request.Universal = Universal;

			loadInspectionPlanResponse response = ((IppDmsServicePortType)this).loadInspectionPlan(request);
			InspectionPlan = response.InspectionPlan;
			return response.ReturnStatus;
		}

		public Task<loadInspectionPlanResponse> loadInspectionPlanAsync(loadInspectionPlanRequest request)
		{
			return Task.Run(() => base.Channel.loadInspectionPlan(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		storeInspectionPlanResponse IppDmsServicePortType.storeInspectionPlan(storeInspectionPlanRequest request)
		{
			return base.Channel.storeInspectionPlan(request);
		}

		public ReturnStatus storeInspectionPlan(InspectionPlan InspectionPlan, string PartVersion, string Mode, Sender Sender, Extension Universal)
		{
			storeInspectionPlanRequest request = new storeInspectionPlanRequest();
			request.InspectionPlan = InspectionPlan;
			request.PartVersion = PartVersion;
			request.Mode = Mode;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeInspectionPlan(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<storeInspectionPlanResponse> IppDmsServicePortType.storeInspectionPlanAsync(storeInspectionPlanRequest request)
		{
			return base.Channel.storeInspectionPlanAsync(request);
		}

		public Task<storeInspectionPlanResponse> storeInspectionPlanAsync(InspectionPlan InspectionPlan, string PartVersion, string Mode, Sender Sender, Extension Universal)
		{
			storeInspectionPlanRequest request = new storeInspectionPlanRequest();
			request.InspectionPlan = InspectionPlan;
			request.PartVersion = PartVersion;
			request.Mode = Mode;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeInspectionPlanAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		updateInspectionPlanResponse IppDmsServicePortType.updateInspectionPlan(updateInspectionPlanRequest request)
		{
			return base.Channel.updateInspectionPlan(request);
		}

		public ReturnStatus updateInspectionPlan(InspectionPlan InspectionPlan, ID4Referencing[] IpeIDsForDeletion, string PartVersion, string Mode, Sender Sender, Extension Universal)
		{
			updateInspectionPlanRequest request = new updateInspectionPlanRequest();
			request.InspectionPlan = InspectionPlan;
			request.IpeIDsForDeletion = IpeIDsForDeletion;
			request.PartVersion = PartVersion;
			request.Mode = Mode;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).updateInspectionPlan(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<updateInspectionPlanResponse> IppDmsServicePortType.updateInspectionPlanAsync(updateInspectionPlanRequest request)
		{
			return base.Channel.updateInspectionPlanAsync(request);
		}

		public Task<updateInspectionPlanResponse> updateInspectionPlanAsync(InspectionPlan InspectionPlan, ID4Referencing[] IpeIDsForDeletion, string PartVersion, string Mode, Sender Sender, Extension Universal)
		{
			updateInspectionPlanRequest request = new updateInspectionPlanRequest();
			request.InspectionPlan = InspectionPlan;
			request.IpeIDsForDeletion = IpeIDsForDeletion;
			request.PartVersion = PartVersion;
			request.Mode = Mode;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).updateInspectionPlanAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		storeProductStructuresResponse IppDmsServicePortType.storeProductStructures(storeProductStructuresRequest request)
		{
			return base.Channel.storeProductStructures(request);
		}

		public ReturnStatus storeProductStructures(ProductStructures ProductStructures, string Mode, Sender Sender, Extension Universal)
		{
			storeProductStructuresRequest request = new storeProductStructuresRequest();
			request.ProductStructures = ProductStructures;
			request.Mode = Mode;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeProductStructures(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<storeProductStructuresResponse> IppDmsServicePortType.storeProductStructuresAsync(storeProductStructuresRequest request)
		{
			return base.Channel.storeProductStructuresAsync(request);
		}

		public Task<storeProductStructuresResponse> storeProductStructuresAsync(ProductStructures ProductStructures, string Mode, Sender Sender, Extension Universal)
		{
			storeProductStructuresRequest request = new storeProductStructuresRequest();
			request.ProductStructures = ProductStructures;
			request.Mode = Mode;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeProductStructuresAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		deleteProductStructureResponse IppDmsServicePortType.deleteProductStructure(deleteProductStructureRequest request)
		{
			return base.Channel.deleteProductStructure(request);
		}

		public ReturnStatus deleteProductStructure(ID4Referencing PSnodeID, ID4Referencing FatherNodeID, string Version, Sender Sender, Extension Universal)
		{
			deleteProductStructureRequest request = new deleteProductStructureRequest();
			request.PSnodeID = PSnodeID;
			request.FatherNodeID = FatherNodeID;
			request.Version = Version;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteProductStructure(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<deleteProductStructureResponse> IppDmsServicePortType.deleteProductStructureAsync(deleteProductStructureRequest request)
		{
			return base.Channel.deleteProductStructureAsync(request);
		}

		public Task<deleteProductStructureResponse> deleteProductStructureAsync(ID4Referencing PSnodeID, ID4Referencing FatherNodeID, string Version, Sender Sender, Extension Universal)
		{
			deleteProductStructureRequest request = new deleteProductStructureRequest();
			request.PSnodeID = PSnodeID;
			request.FatherNodeID = FatherNodeID;
			request.Version = Version;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteProductStructureAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		readAllPScontextsResponse IppDmsServicePortType.readAllPScontexts(readAllPScontextsRequest request)
		{
			return base.Channel.readAllPScontexts(request);
		}

		public ReturnStatus readAllPScontexts(Sender Sender, Extension Universal, out AllPScontexts AllPScontexts)
		{
			readAllPScontextsRequest request = new readAllPScontextsRequest();
			request.Sender = Sender;
			request.Universal = Universal;

			readAllPScontextsResponse response = ((IppDmsServicePortType)this).readAllPScontexts(request);
			AllPScontexts = response.AllPScontexts;
			return response.ReturnStatus;
		}

		public Task<readAllPScontextsResponse> readAllPScontextsAsync(readAllPScontextsRequest request)
		{
			return Task.Run(() => base.Channel.readAllPScontexts(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		readPSnodesForPScontextResponse IppDmsServicePortType.readPSnodesForPScontext(readPSnodesForPScontextRequest request)
		{
			return base.Channel.readPSnodesForPScontext(request);
		}

		public ReturnStatus readPSnodesForPScontext(ID4Referencing PScontextID, string Version, bool LockedOnly, Sender Sender, Extension Universal, out ProductStructures ProductStructures)
		{
			readPSnodesForPScontextRequest request = new readPSnodesForPScontextRequest();
			request.PScontextID = PScontextID;
			request.Version = Version;
			request.LockedOnly = LockedOnly;
			request.Sender = Sender;
			request.Universal = Universal;

			readPSnodesForPScontextResponse response = ((IppDmsServicePortType)this).readPSnodesForPScontext(request);
			ProductStructures = response.ProductStructures;
			return response.ReturnStatus;
		}

		public Task<readPSnodesForPScontextResponse> readPSnodesForPScontextAsync(readPSnodesForPScontextRequest request)
		{
			return base.Channel.readPSnodesForPScontextAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		readIPsForPSnodeResponse IppDmsServicePortType.readIPsForPSnode(readIPsForPSnodeRequest request)
		{
			return base.Channel.readIPsForPSnode(request);
		}

		public ReturnStatus readIPsForPSnode(ID4Referencing PSnodeID, string PartVersion, bool LockedOnly, Sender Sender, Extension Universal, out InspectionPlan[] InspectionPlanList)
		{
			readIPsForPSnodeRequest request = new readIPsForPSnodeRequest();
			request.PSnodeID = PSnodeID;
			request.PartVersion = PartVersion;
			request.LockedOnly = LockedOnly;
			request.Sender = Sender;
			request.Universal = Universal;

			readIPsForPSnodeResponse response = ((IppDmsServicePortType)this).readIPsForPSnode(request);
			InspectionPlanList = response.InspectionPlanList;
			return response.ReturnStatus;
		}

		public Task<readIPsForPSnodeResponse> readIPsForPSnodeAsync(readIPsForPSnodeRequest request)
		{
			return base.Channel.readIPsForPSnodeAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		unlockProductStructureResponse IppDmsServicePortType.unlockProductStructure(unlockProductStructureRequest request)
		{
			return base.Channel.unlockProductStructure(request);
		}

		public ReturnStatus unlockProductStructure(ID4Referencing PSnodeID, string PartVersion, Sender Sender, Extension Universal)
		{
			unlockProductStructureRequest request = new unlockProductStructureRequest();
			request.PSnodeID = PSnodeID;
			request.PartVersion = PartVersion;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).unlockProductStructure(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<unlockProductStructureResponse> IppDmsServicePortType.unlockProductStructureAsync(unlockProductStructureRequest request)
		{
			return base.Channel.unlockProductStructureAsync(request);
		}

		public Task<unlockProductStructureResponse> unlockProductStructureAsync(ID4Referencing PSnodeID, string PartVersion, Sender Sender, Extension Universal)
		{
			unlockProductStructureRequest request = new unlockProductStructureRequest();
			request.PSnodeID = PSnodeID;
			request.PartVersion = PartVersion;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).unlockProductStructureAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		unlockInspectionPlanResponse IppDmsServicePortType.unlockInspectionPlan(unlockInspectionPlanRequest request)
		{
			return base.Channel.unlockInspectionPlan(request);
		}

		public ReturnStatus unlockInspectionPlan(ID4Referencing InspectionPlanID, Sender Sender, Extension Universal)
		{
			unlockInspectionPlanRequest request = new unlockInspectionPlanRequest();
			request.InspectionPlanID = InspectionPlanID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).unlockInspectionPlan(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<unlockInspectionPlanResponse> IppDmsServicePortType.unlockInspectionPlanAsync(unlockInspectionPlanRequest request)
		{
			return base.Channel.unlockInspectionPlanAsync(request);
		}

		public Task<unlockInspectionPlanResponse> unlockInspectionPlanAsync(ID4Referencing InspectionPlanID, Sender Sender, Extension Universal)
		{
			unlockInspectionPlanRequest request = new unlockInspectionPlanRequest();
			request.InspectionPlanID = InspectionPlanID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).unlockInspectionPlanAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		setLoginUserResponse IppDmsServicePortType.setLoginUser(setLoginUserRequest request)
		{
			return base.Channel.setLoginUser(request);
		}

		public void setLoginUser(string userName)
		{
			setLoginUserRequest request = new setLoginUserRequest();
			request.userName = userName;
			((IppDmsServicePortType)this).setLoginUser(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<setLoginUserResponse> IppDmsServicePortType.setLoginUserAsync(setLoginUserRequest request)
		{
			return Task.Run(() => base.Channel.setLoginUser(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
		}

		public Task<setLoginUserResponse> setLoginUserAsync(string userName)
		{
			setLoginUserRequest request = new setLoginUserRequest();
			request.userName = userName;
			return ((IppDmsServicePortType)this).setLoginUserAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		storeInspectionTasksResponse IppDmsServicePortType.storeInspectionTasks(storeInspectionTasksRequest request)
		{
			return base.Channel.storeInspectionTasks(request);
		}

		public ReturnStatus storeInspectionTasks(InspectionTask[] InspectionTaskList, Sender Sender, Extension Universal)
		{
			storeInspectionTasksRequest request = new storeInspectionTasksRequest();
			request.InspectionTaskList = InspectionTaskList;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeInspectionTasks(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<storeInspectionTasksResponse> IppDmsServicePortType.storeInspectionTasksAsync(storeInspectionTasksRequest request)
		{
			return base.Channel.storeInspectionTasksAsync(request);
		}

		public Task<storeInspectionTasksResponse> storeInspectionTasksAsync(InspectionTask[] InspectionTaskList, Sender Sender, Extension Universal)
		{
			storeInspectionTasksRequest request = new storeInspectionTasksRequest();
			request.InspectionTaskList = InspectionTaskList;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeInspectionTasksAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		deleteInspectionTaskResponse IppDmsServicePortType.deleteInspectionTask(deleteInspectionTaskRequest request)
		{
			return base.Channel.deleteInspectionTask(request);
		}

		public ReturnStatus deleteInspectionTask(ID4Referencing InspectionTaskID, Sender Sender, Extension Universal)
		{
			deleteInspectionTaskRequest request = new deleteInspectionTaskRequest();
			request.InspectionTaskID = InspectionTaskID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteInspectionTask(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<deleteInspectionTaskResponse> IppDmsServicePortType.deleteInspectionTaskAsync(deleteInspectionTaskRequest request)
		{
			return base.Channel.deleteInspectionTaskAsync(request);
		}

		public Task<deleteInspectionTaskResponse> deleteInspectionTaskAsync(ID4Referencing InspectionTaskID, Sender Sender, Extension Universal)
		{
			deleteInspectionTaskRequest request = new deleteInspectionTaskRequest();
			request.InspectionTaskID = InspectionTaskID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteInspectionTaskAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		searchInspectionPlansResponse IppDmsServicePortType.searchInspectionPlans(searchInspectionPlansRequest request)
		{
			return base.Channel.searchInspectionPlans(request);
		}

		public ReturnStatus searchInspectionPlans(KeyValueOperator[] SearchKeyList, Sender Sender, Extension Universal, out InspectionPlan[] InspectionPlanList)
		{
			searchInspectionPlansRequest request = new searchInspectionPlansRequest();
			request.SearchKeyList = SearchKeyList;
			request.Sender = Sender;
			request.Universal = Universal;

			searchInspectionPlansResponse response = ((IppDmsServicePortType)this).searchInspectionPlans(request);
			InspectionPlanList = response.InspectionPlanList;
			return response.ReturnStatus;
		}

		public Task<searchInspectionPlansResponse> searchInspectionPlansAsync(searchInspectionPlansRequest request)
		{
			return Task.Run(() => base.Channel.searchInspectionPlans(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		loadAnalysisTemplateResponse IppDmsServicePortType.loadAnalysisTemplate(loadAnalysisTemplateRequest request)
		{
			return base.Channel.loadAnalysisTemplate(request);
		}

		public ReturnStatus loadAnalysisTemplate(ID4Referencing AnalysisTemplateID, Sender Sender, Extension Universal, out AnalysisTemplate AnalysisTemplate)
		{
			loadAnalysisTemplateRequest request = new loadAnalysisTemplateRequest();
			request.AnalysisTemplateID = AnalysisTemplateID;
			request.Sender = Sender;
			request.Universal = Universal;

			loadAnalysisTemplateResponse response = ((IppDmsServicePortType)this).loadAnalysisTemplate(request);
			AnalysisTemplate = response.AnalysisTemplate;
			return response.ReturnStatus;
		}

		public Task<loadAnalysisTemplateResponse> loadAnalysisTemplateAsync(loadAnalysisTemplateRequest request)
		{
			return base.Channel.loadAnalysisTemplateAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		storeAnalysisTemplateResponse IppDmsServicePortType.storeAnalysisTemplate(storeAnalysisTemplateRequest request)
		{
			return base.Channel.storeAnalysisTemplate(request);
		}

		public ReturnStatus storeAnalysisTemplate(AnalysisTemplate AnalysisTemplate, Sender Sender, Extension Universal)
		{
			storeAnalysisTemplateRequest request = new storeAnalysisTemplateRequest();
			request.AnalysisTemplate = AnalysisTemplate;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeAnalysisTemplate(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<storeAnalysisTemplateResponse> IppDmsServicePortType.storeAnalysisTemplateAsync(storeAnalysisTemplateRequest request)
		{
			return base.Channel.storeAnalysisTemplateAsync(request);
		}

		public Task<storeAnalysisTemplateResponse> storeAnalysisTemplateAsync(AnalysisTemplate AnalysisTemplate, Sender Sender, Extension Universal)
		{
			storeAnalysisTemplateRequest request = new storeAnalysisTemplateRequest();
			request.AnalysisTemplate = AnalysisTemplate;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storeAnalysisTemplateAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		deleteAnalysisTemplateResponse IppDmsServicePortType.deleteAnalysisTemplate(deleteAnalysisTemplateRequest request)
		{
			return base.Channel.deleteAnalysisTemplate(request);
		}

		public ReturnStatus deleteAnalysisTemplate(ID4Referencing AnalysisTemplateID, Sender Sender, Extension Universal)
		{
			deleteAnalysisTemplateRequest request = new deleteAnalysisTemplateRequest();
			request.AnalysisTemplateID = AnalysisTemplateID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteAnalysisTemplate(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<deleteAnalysisTemplateResponse> IppDmsServicePortType.deleteAnalysisTemplateAsync(deleteAnalysisTemplateRequest request)
		{
			return base.Channel.deleteAnalysisTemplateAsync(request);
		}

		public Task<deleteAnalysisTemplateResponse> deleteAnalysisTemplateAsync(ID4Referencing AnalysisTemplateID, Sender Sender, Extension Universal)
		{
			deleteAnalysisTemplateRequest request = new deleteAnalysisTemplateRequest();
			request.AnalysisTemplateID = AnalysisTemplateID;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).deleteAnalysisTemplateAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		searchAnalysisTemplatesResponse IppDmsServicePortType.searchAnalysisTemplates(searchAnalysisTemplatesRequest request)
		{
			return base.Channel.searchAnalysisTemplates(request);
		}

		public ReturnStatus searchAnalysisTemplates(KeyValueOperator[] SearchFilter, Sender Sender, Extension Universal, out AnalysisTemplate[] AnalysisTemplateList)
		{
			searchAnalysisTemplatesRequest request = new searchAnalysisTemplatesRequest();
			request.SearchFilter = SearchFilter;
			request.Sender = Sender;
			request.Universal = Universal;

			searchAnalysisTemplatesResponse response = ((IppDmsServicePortType)this).searchAnalysisTemplates(request);
			AnalysisTemplateList = response.AnalysisTemplateList;
			return response.ReturnStatus;
		}

		public Task<searchAnalysisTemplatesResponse> searchAnalysisTemplatesAsync(searchAnalysisTemplatesRequest request)
		{
			return base.Channel.searchAnalysisTemplatesAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		loadPictureResponse IppDmsServicePortType.loadPicture(loadPictureRequest request)
		{
			return base.Channel.loadPicture(request);
		}

		public ReturnStatus loadPicture(ID4Referencing PictureID, Sender Sender, Extension Universal, out Picture Picture)
		{
			loadPictureRequest request = new loadPictureRequest();
			request.PictureID = PictureID;
			request.Sender = Sender;
			request.Universal = Universal;

			loadPictureResponse response = ((IppDmsServicePortType)this).loadPicture(request);
			Picture = response.Picture;
			return response.ReturnStatus;
		}

		public Task<loadPictureResponse> loadPictureAsync(loadPictureRequest request)
		{
			return base.Channel.loadPictureAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		storePictureResponse IppDmsServicePortType.storePicture(storePictureRequest request)
		{
			return base.Channel.storePicture(request);
		}

		public ReturnStatus storePicture(Picture Picture, Sender Sender, Extension Universal)
		{
			storePictureRequest request = new storePictureRequest();
			request.Picture = Picture;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storePicture(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<storePictureResponse> IppDmsServicePortType.storePictureAsync(storePictureRequest request)
		{
			return base.Channel.storePictureAsync(request);
		}

		public Task<storePictureResponse> storePictureAsync(Picture Picture, Sender Sender, Extension Universal)
		{
			storePictureRequest request = new storePictureRequest();
			request.Picture = Picture;
			request.Sender = Sender;
			request.Universal = Universal;
			return ((IppDmsServicePortType)this).storePictureAsync(request);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		versionResponse IppDmsServicePortType.version(versionRequest request)
		{
			return base.Channel.version(request);
		}

		public string version(string version1)
		{
			versionRequest request = new versionRequest();
			request.version = version1;
			return ((IppDmsServicePortType)this).version(request).@return;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		Task<versionResponse> IppDmsServicePortType.versionAsync(versionRequest request)
		{
			return base.Channel.versionAsync(request);
		}

		public Task<versionResponse> versionAsync(string version)
		{
			versionRequest request = new versionRequest();
			request.version = version;
			return ((IppDmsServicePortType)this).versionAsync(request);
		}
	}
}
