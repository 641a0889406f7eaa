/*
 * Defines how an RTK survey is set up and run. A caller asks which link types, correction data
 * sources and RTK features are supported, builds the matching objects with the Create methods,
 * starts the survey with a SurveySettings value, and later ends it. Each blocking operation also
 * comes as a Begin/End pair in the .NET asynchronous programming model: the IAsyncResult that
 * Begin returns is handed to the matching End. State changes and incoming data are reported
 * through events as well as the read-only properties.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;
    using System.Collections.Generic;

    public interface IBrasatecRtkSurvey : Brimeto.Brasatec.IBrasatecInterface
    {
        /// <summary>
        /// Several SurveyState names are aliases with equal values; Connected and Started both
        /// equal Running. A switch that lists an alias and its base name together fails to compile
        /// with a duplicate case label.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.SurveyState SurveyState { get; }

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.SurveySettings SurveySettings { get; }

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.XFillState XFillState { get; }

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.XFillRTXState XFillRTXState { get; }

        /// <summary>
        /// The three list methods narrow step by step. The first gives the link types, the second
        /// gives the correction sources usable over one link, and the third gives the features of
        /// one source. Each IsSupported overload checks a single pair from that same chain.
        /// </summary>
        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType> ListSupportedLinkParameterTypes();

        bool IsSupported(Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType linkParameterType);

        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType linkParameterType);

        bool IsSupported(Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType linkParameterType, Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType correctionDataSourceType);

        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType> ListSupportedRtkFeatureTypes(Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType correctionDataSourceType);

        bool IsSupported(Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType correctionDataSourceType, Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType rtkFeatureType);

        /// <summary>
        /// Each factory returns a base interface. To reach its fields, cast the result to a derived
        /// settings interface, such as ILinkParameterInternalRadioSettings for a link parameter;
        /// the object's Type property tells which kind was built.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter CreateLinkParameter(Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType linkParameterType);

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource CreateCorrectionDataSource(Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType correctionDataSourceType);

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeature CreateRtkFeature(Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType rtkFeatureType);

        void StartSurvey(Brimeto.Brasatec.Interfaces.Gnss.Rtk.SurveySettings settings);

        IAsyncResult BeginStartSurvey(Brimeto.Brasatec.Interfaces.Gnss.Rtk.SurveySettings settings, AsyncCallback callback, object state);

        IAsyncResult BeginStartSurvey(Brimeto.Brasatec.Interfaces.Gnss.Rtk.SurveySettings settings, AsyncCallback callback);

        void EndStartSurvey(IAsyncResult asyncResult);

        void CancelStartSurvey();

        IAsyncResult BeginCancelStartSurvey(AsyncCallback callback, object state);

        IAsyncResult BeginCancelStartSurvey(AsyncCallback callback);

        void EndCancelStartSurvey(IAsyncResult asyncResult);

        void EndSurvey();

        IAsyncResult BeginEndSurvey(AsyncCallback callback, object state);

        IAsyncResult BeginEndSurvey(AsyncCallback callback);

        /// <summary>
        /// EndEndSurvey is the asynchronous End half of EndSurvey; it is not a second way of
        /// stopping the survey.
        /// </summary>
        void EndEndSurvey(IAsyncResult asyncResult);

        void DisconnectCorrectionSource(Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType linkParameterType);

        IAsyncResult BeginDisconnectCorrectionSource(Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType linkParameterType, AsyncCallback callback, object state);

        IAsyncResult BeginDisconnectCorrectionSource(Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType linkParameterType, AsyncCallback callback);

        void EndDisconnectCorrectionSource(IAsyncResult asyncResult);

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.IDatumTransformationTimeDependent CreateDatumTransformation(bool useLocalSettings);

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.IVerticalAdjustment CreateVerticalAdjustment(bool useLocalSettings);

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.SurveyStateChangedEventArgs> SurveyStateChanged;

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate;

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate;

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.ReferenceStationUpdateEventArgs> ReferenceStationUpdated;

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.XFillStateChangedEventArgs> XFillStateChanged;

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.XFillRTXStateChangedEventArgs> XFillRTXStateChanged;

        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataReceivedEventArgs> DataReceived;
    }
}
