using com.obvivio.his.model.dto;

namespace Com.Obvivio.PubSystem.Api
{
    /// <summary>
    /// 患者处理Api
    /// </summary>
    public interface IPatientService : IClientService {
        /// <summary>
        /// 返回病人
        /// </summary>
        /// <param name="dto"></param>
        void setPatientDTO(PatientDTO dto);

        /// <summary>
        /// Returns the patient last given to setPatientDTO.
        /// </summary>
        PatientDTO getPatientDTO();
    }
}
