/*
 * Builds the panels for RTK link parameters, correction data sources and RTK features, pairing
 * each enum value with a concrete control and a settings object of the matching interface. Each
 * public method picks the control by type and assigns it a settings object from a private helper.
 * The helper reuses the survey's current settings when their type matches and otherwise asks the
 * survey to create new ones. Types with no branch throw, so the cases in each method are exactly
 * the panels that can be shown.
 */
using System;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    public static class RtkControlFactory
    {
        /// <summary>
        /// ControllerInternet and RTXSatellite share EmptyLinkParameterControl, but each still
        /// receives a settings object of its own interface, so the control carries the correct
        /// parameter type.
        /// </summary>
        public static LinkParameterControl CreateLinkParameterControl(LinkParameterType linkParameterType, IBrasatecRtkSurvey rtk)
        {
            switch (linkParameterType)
            {
                case LinkParameterType.InternalInternet:
                    return new LinkParameterInternalInternetControl(rtk) 
                               { LinkParameter = GetOrCreateLinkParameter<ILinkParameterInternalInternetSettings>(linkParameterType, rtk) };
                case LinkParameterType.ControllerInternet:
                    return new EmptyLinkParameterControl(rtk)               
                               { LinkParameter = GetOrCreateLinkParameter<ILinkParameterControllerInternetSettings>(linkParameterType, rtk) };
                case LinkParameterType.RTXSatellite:
                    return new EmptyLinkParameterControl(rtk)
                               { LinkParameter = GetOrCreateLinkParameter<ILinkParameterRTXSatelliteSettings>(linkParameterType, rtk) };
                case LinkParameterType.InternalModem:
                    return new LinkParameterInternalModemControl(rtk)       
                               { LinkParameter = GetOrCreateLinkParameter<ILinkParameterInternalModemSettings>(linkParameterType, rtk) };
                case LinkParameterType.BluetoothModem:
                    return new LinkParameterBluetoothModemControl(rtk)      
                               { LinkParameter = GetOrCreateLinkParameter<ILinkParameterBluetoothModemSettings>(linkParameterType, rtk) };
                case LinkParameterType.ControllerModem:
                    return new LinkParameterControllerModemControl(rtk)     
                               { LinkParameter = GetOrCreateLinkParameter<ILinkParameterControllerModemSettings>(linkParameterType, rtk) };
                case LinkParameterType.InternalRadio:
                    return new LinkParameterInternalRadioControl(rtk)       
                               { LinkParameter = GetOrCreateLinkParameter<ILinkParameterInternalRadioSettings>(linkParameterType, rtk) };
                case LinkParameterType.ExternalRadio:
                    return new LinkParameterExternalRadioControl(rtk)       
                               { LinkParameter = GetOrCreateLinkParameter<ILinkParameterExternalRadioSettings>(linkParameterType, rtk) };
            }
            // Reached only when no case returned. Unlike the other two factories, this one raises
            // InvalidOperationException rather than ArgumentException.
            throw new InvalidOperationException(String.Format("No Control for LinkParameterType {0} defined", linkParameterType));
        }

        /// <summary>
        /// For example, NTRIP yields a CorrectionDataSourceNTRIPControl. Its CorrectionDataSource
        /// is the survey's current source when that source is already NTRIP, and otherwise a new
        /// one from rtk.CreateCorrectionDataSource(NTRIP).
        /// </summary>
        public static CorrectionDataSourceControl CreateCorrectionDataSourceControl(CorrectionDataSourceType correctionDataSourceType, IBrasatecRtkSurvey rtk)
        {
            CorrectionDataSourceControl result;
            // GSM maps to CorrectionDataSourceGsmControl with ICorrectionDataSourceGSMSettings,
            // and GSMInternal maps to the GSMInternal pair.
            if (correctionDataSourceType == CorrectionDataSourceType.GSMInternal)
                result = new CorrectionDataSourceGSMInternalControl(rtk) 
                              { CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceGSMInternalSettings>(correctionDataSourceType, rtk) };
            else if (correctionDataSourceType == CorrectionDataSourceType.GSM)
                result = new CorrectionDataSourceGsmControl(rtk) 
                              { CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceGSMSettings>(correctionDataSourceType, rtk) };
            else if (correctionDataSourceType == CorrectionDataSourceType.NTRIP)
                result = new CorrectionDataSourceNTRIPControl(rtk) 
                              { CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceNTRIPSettings>(correctionDataSourceType, rtk) };
            else if (correctionDataSourceType == CorrectionDataSourceType.RadioRover)
                result = new CorrectionDataSourceRadioRoverControl(rtk)
                              { CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceRadioRoverSettings>(correctionDataSourceType, rtk) };
            else if (correctionDataSourceType == CorrectionDataSourceType.RadioBase)
                result = new CorrectionDataSourceRadioBaseControl(rtk)
                              { CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceRadioBaseSettings>(correctionDataSourceType, rtk) };
            else if (correctionDataSourceType == CorrectionDataSourceType.RTXViaSatellite)
                result = new CorrectionDataSourceRtxControl(rtk)
                              { CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceRtxSettings>(correctionDataSourceType, rtk) };
            else if (correctionDataSourceType == CorrectionDataSourceType.DirectIP)
                result = new CorrectionDataSourceDirectIPControl(rtk)
                              { CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceDirectIPSettings>(correctionDataSourceType, rtk) };
            else if (correctionDataSourceType == CorrectionDataSourceType.DirectIPBase)
                result = new CorrectionDataSourceDirectIPBaseControl(rtk)
                              { CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceDirectIPBaseSettings>(correctionDataSourceType, rtk) };
            else
                throw new ArgumentException(String.Format("No Control for CorrectionDataSourceType {0} defined", correctionDataSourceType), "correctionDataSourceType");
            // Every branch either assigns result or throws, so result is always set here.
            return result;
        }

        /// <summary>
        /// Feature controls are built without the survey object, unlike link and correction
        /// controls; the survey is used only to find or create the feature.
        /// </summary>
        public static RtkFeatureControl CreateRtkFeatureControl(RtkFeatureType rtkFeatureType, IBrasatecRtkSurvey rtk)
        {
            RtkFeatureControl result;
            // XFill and Sbas are the only features with a panel; any other type throws.
            if (rtkFeatureType == RtkFeatureType.XFill)
                result = new RtkFeatureXFillControl { RtkFeature = GetOrCreateRtkFeature<IRtkFeatureXFill>(rtkFeatureType, rtk) };
            else if (rtkFeatureType == RtkFeatureType.Sbas)
                result = new RtkFeatureSBASControl { RtkFeature = GetOrCreateRtkFeature<IRtkFeatureSBAS>(rtkFeatureType, rtk) };
            else
                throw new ArgumentException(String.Format("No Control for RtkFeatureType {0} defined", rtkFeatureType), "rtkFeatureType");
            return result;
        }

        /// <summary>
        /// The class constraint allows the reference cast. The cast throws InvalidCastException if
        /// the found or created object does not implement TLinkParameter, so the caller's type
        /// argument must match the enum case it passes.
        /// </summary>
        private static TLinkParameter GetOrCreateLinkParameter<TLinkParameter>(LinkParameterType type, IBrasatecRtkSurvey rtk)
            where TLinkParameter : class, ILinkParameter
        {
            // SurveySettings may be null, but when it is present its LinkParameter is read
            // directly and must not be null.
            if (rtk.SurveySettings != null && rtk.SurveySettings.LinkParameter.Type == type)
            {
                // Returns the very instance held by SurveySettings rather than a new one.
                return ((TLinkParameter)(rtk.SurveySettings.LinkParameter));
            }
            // Used when there are no settings or the current link is of another type; for example,
            // the current link is InternalRadio and BluetoothModem is requested.
            return ((TLinkParameter)rtk.CreateLinkParameter(type));
        }

        private static TCorrectionDataSource GetOrCreateCorrectionDataSource<TCorrectionDataSource>(CorrectionDataSourceType type, IBrasatecRtkSurvey rtk)
            where TCorrectionDataSource : class, ICorrectionDataSource
        {
            // As with link parameters, a non-null SurveySettings must have a non-null
            // CorrectionDataSource for this comparison.
            if (rtk.SurveySettings != null && rtk.SurveySettings.CorrectionDataSource.Type == type)
            {
                return ((TCorrectionDataSource)(rtk.SurveySettings.CorrectionDataSource));
            }
            return ((TCorrectionDataSource)rtk.CreateCorrectionDataSource(type));
        }

        private static TRtkFeature GetOrCreateRtkFeature<TRtkFeature>(RtkFeatureType type, IBrasatecRtkSurvey rtk)
            where TRtkFeature : class, IRtkFeature
        {
            // The Any check keeps Single from throwing when no feature matches. Single still
            // throws if two features share a type, so Features must hold at most one entry per
            // type.
            if (rtk.SurveySettings != null && rtk.SurveySettings.Features.Any(f => f.Type == type))
            {
                return ((TRtkFeature)(rtk.SurveySettings.Features.Single(f => f.Type == type)));
            }
            // With no settings or no matching feature, a freshly created feature is returned; it
            // is not added to SurveySettings.Features here.
            return ((TRtkFeature)rtk.CreateRtkFeature(type));
        }
    }
}
