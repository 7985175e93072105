/*
 * Internal service contract with three calls: one request, an untyped list of objects, or a
 * connection test.
 */
using com.obvivio.his.model.common;
using System;
using System.Collections;
 
 
namespace framservice
{
    internal interface IHessianService
    {
        OutPutData doHessianService(PfInputData pfInput);

        ArrayList doHessianServiceForObject(ArrayList inputList);

        String testConnectIterface();
    }
}
