/*
 * Holds the current patient DTO in memory: setPatientDTO stores the reference it is given, and
 * getPatientDTO returns it, or null until something has been set.
 */
using Com.Obvivio.PubSystem.Api;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.PubSystem.Apiimpl
{
    /// <summary>
    /// 当前病人响应类
    /// </summary>
    public class PatientService : IPatientService, IClientService
    {
        private PatientDTO encounter;

        public void setPatientDTO(PatientDTO dto)
        {
            this.encounter = dto;
        }

        public PatientDTO getPatientDTO()
        {
            return encounter;
        }
    }
}
