/* The License Manager UI (Views/Home/Index.cshtml): plain tables and forms over the controllers' JSON (AjaxController
   at api/<action>, LicensesUsageDashboardController for the dashboards). Needs jQuery and the Shell's shell.js. */
var lm = (function ($) {
    var base, status, license = null, group = null;
    function api(action) { return base + 'api/' + action; }
    function dash(action) { return base + 'LicensesUsageDashboard/' + action; }
    function done(m) { status.removeClass('error').text(m || 'Done'); }
    function failed(m) { status.addClass('error').text(m || 'Failed'); }
    function json(method, url, data) {
        return $.ajax({ type: method, url: url, data: data === undefined ? undefined : JSON.stringify(data), contentType: 'application/json', dataType: 'json' })
            .fail(function (xhr) { try { failed(JSON.parse(xhr.responseText).ExceptionMessage || JSON.parse(xhr.responseText).Message); } catch (e) { failed(xhr.statusText); } });
    }
    function row(cells, actions) {
        var tr = $('<tr/>');
        $.each(cells, function (i, c) { tr.append($('<td/>').text(c == null ? '' : c)); });
        tr.append($('<td/>').append(actions || []));
        return tr;
    }
    function button(text, click) { return $('<button type="button"/>').text(text).click(click); }
    /* the form's fields as an object; several chosen options of a list are joined by commas */
    function fields(form) {
        var data = {};
        $(form).find('[name]').each(function () {
            var f = $(this), v = f.is(':checkbox') ? f.is(':checked') : f.val();
            data[this.name] = $.isArray(v) ? v.join(',') : v;
        });
        return data;
    }

    function licenses() {
        json('POST', api('GetLicenses') + '?expandedLicenseId=').done(function (r) {
            var body = $('#licenses tbody').empty();
            $.each(r.Licenses, function (i, l) {
                body.append(row([l.ProductName, l.ActivationCode, l.UserCount, l.StartDate, l.ExpirityDate, l.SubscriptionStatus], [
                    button('Open', function () { open(l); }),
                    button('Remove', function () {
                        if (confirm('Remove license ' + l.ActivationCode + '?'))
                            json('GET', api('RemoveLicense') + '?licenseId=' + encodeURIComponent(l.Id)).done(function () { done(); $('#license').prop('hidden', true); licenses(); });
                    })]));
            });
        });
    }
    function open(l) {
        license = l;
        $('#license').prop('hidden', false).find('.name').text(l.ProductName + ' (' + l.ActivationCode + ')');
        json('GET', api('GetLicenseLeases') + '?licenseId=' + encodeURIComponent(l.Id)).done(function (leases) {
            var body = $('#leases tbody').empty();
            $.each(leases, function (i, s) {
                /* CanBeReleased: 1 the user's session ends the seat (Vault), 2 the lease is released */
                var action = l.CanBeReleased === 1 ? button('Kill session', function () {
                    json('POST', api('KillSession') + '?userId=' + encodeURIComponent(s.ContactId)).done(function () { done(); open(l); });
                }) : l.CanBeReleased === 2 ? button('Release', function () {
                    json('POST', api('ForceReleaseLicenseLease') + '?licenseLeaseId=' + encodeURIComponent(s.Id)).done(function () { done(); open(l); });
                }) : [];
                body.append(row([s.ContactName || s.ContactId, s.StartDate, s.ExpirityDate, s.UsedHours], action));
            });
        });
        licenseUsage(l);
        json('GET', api('GetLicenseGroupAssignments') + '?licenseId=' + encodeURIComponent(l.Id)).done(function (r) {
            var body = $('#assignments tbody').empty(), select = $('#assignment [name=GroupId]').empty();
            $.each(r.Assignments.Groups, function (i, g) { select.append($('<option/>').val(g.Id).text(g.Name)); });
            $.each(r.Assignments.AssignmentList, function (i, a) {
                body.append(row([a.GroupName, a.SeatsCount, a.AllowRoaming ? 'yes' : 'no', a.MaxRoamingDuration, a.AutoLeasing ? 'yes' : 'no'], [
                    button('Edit', function () {
                        var f = $('#assignment');
                        f.find('[name=Id]').val(a.Id); f.find('[name=GroupId]').val(a.GroupId); f.find('[name=SeatsCount]').val(a.SeatsCount);
                        f.find('[name=MaxRoamingDuration]').val(a.MaxRoamingDuration);
                        f.find('[name=AllowRoaming]').prop('checked', a.AllowRoaming); f.find('[name=AutoLeasing]').prop('checked', a.AutoLeasing);
                    }),
                    button('Remove', function () { removeAssignment(a.Id, function () { open(l); }); })]));
            });
        });
    }
    /* one licence's usage (LicenseUsageController): general information and real-time usage, then the reports of the dates */
    function usage(action, data, then) {
        $.ajax({ type: 'POST', url: base + 'LicenseUsage/' + action, data: JSON.stringify(data), contentType: 'application/json', dataType: 'json' })
            .done(function (r) { r.success ? then(r.viewModel) : failed(r.errorMessage); }).fail(function (xhr) { failed(xhr.statusText); });
    }
    function fill(selector, rows, render) {
        var body = $(selector + ' tbody').empty();
        $.each(rows, function (i, item) { body.append(row(render(item))); });
    }
    function licenseUsage(l) {
        usage('GetGeneralInfo', { licenseGuid: l.Id }, function (vm) {
            var i = vm.LicenseInfo;
            $('#license-info').text(i.LicenseType.NAME + ', ' + i.UserCount + ' users, ' + i.GeographicScope.NAME + ', started ' + i.StartDate +
                ', expiry: ' + i.ExpirationDate + ', subscription: ' + i.SubscriptionStatus);
        });
        usage('GetRealTimeUsage', { licenseGuid: l.Id }, function (vm) {
            fill('#license-realtime', vm.RealTimeUsage.UserGroupUsage, function (u) { return [u.IdsUser.Name, u.IdsGroup.Name, u.ActiveSessionsCount, u.LicenseUsageInPercents]; });
        });
        var filter = fields('#license-usage');
        $.extend(filter, { LicenseGuids: l.Id, SortOrder: 'asc', PageIndex: 1, PageSize: 50, NeedCount: true });
        usage('GetUsageHistory', filter, function (vm) {
            fill('#license-history', vm.UsageHistory, function (u) { return [u.Year, u.Month, u.UserInfo.Name, u.GroupInfo.Name, u.CountDays, u.UsedTime, u.AverageWorkingTime, u.PeriodLicenseUsageInPercents]; });
        });
        usage('GetUsageLog', $.extend({}, filter, { SortFields: 'StartTime' }), function (vm) {
            fill('#license-log', vm.UsageLog, function (u) { return [u.UserInfo.Name, u.GroupInfo.Name, u.ADVersion, u.StartTime, u.ReturnedTime]; });
        });
        usage('GetLeasesLog', filter, function (vm) {
            fill('#license-leases-log', vm.LeasesLog, function (u) { return [u.ActionName, u.ActionTime, u.UserName, u.GroupName]; });
        });
    }
    function removeAssignment(id, then) {
        json('GET', api('RemoveLicenseAssignment') + '?licenseAssignmentId=' + encodeURIComponent(id)).done(function () { done(); then(); });
    }

    function groups() {
        json('GET', api('GetGroupsList')).done(function (list) {
            var body = $('#groups tbody').empty();
            $.each(list, function (i, g) { body.append(row([g.Name, g.MemberCount], button('Assignments', function () { openGroup(g); }))); });
        });
        json('GET', api('GetPermissionSets')).done(function (sets) {
            var select = $('#group-assignment [name=PermissionSetId]').empty();
            $.each(sets, function (i, p) { select.append($('<option/>').val(p.Id).text(p.Name)); });
        });
    }
    function openGroup(g) {
        group = g;
        $('#group').prop('hidden', false).find('.name').text(g.Name);
        json('GET', api('GetGroupAssignments') + '?groupId=' + encodeURIComponent(g.Id)).done(function (r) {
            $('#group .members').text(r.Assignments.UserNames.join(', '));
            var body = $('#group-assignments tbody').empty();
            $.each(r.Assignments.Assignments, function (i, a) {
                body.append(row([a.LicenseActivationCode || a.PermissionSetName, a.SeatsCount, a.LeasesCount],
                    button('Remove', function () { removeAssignment(a.Id, function () { openGroup(g); }); })));
            });
        });
    }

    function cloud() {
        json('POST', api('GetCloudLicenses')).done(function (r) {
            var body = $('#cloud-licenses tbody').empty();
            $.each(r.Licenses, function (i, l) {
                var tr = row([l.ProductName, l.ActivationCode, l.UserCount, l.ExpirityDate, l.Activated]);
                tr.prepend($('<td/>').append($('<input type="checkbox"/>').val(l.Id)));
                body.append(tr);
            });
        });
    }

    /* a dashboard partial: its form posts its filter to the form's action and fills its table */
    function report(render) {
        var view = $('#dashboard'), form = view.find('form.report');
        view.find('select[data-source]').each(function () {
            var select = $(this);
            $.getJSON(dash(select.data('source')), { q: '' }).done(function (items) {
                $.each(items, function (i, item) { select.append($('<option/>').val(item.id).text(item.text)); });
            });
        });
        form.submit(function (e) {
            e.preventDefault();
            $.ajax({ type: 'POST', url: form.attr('action'), data: JSON.stringify(fields(form)), contentType: 'application/json', dataType: 'json' })
                .done(function (r) {
                    if (!r.success) { failed(r.errorMessage); return; }
                    var body = view.find('table.report tbody').empty();
                    $.each(r.viewModel[form.data('rows')], function (i, item) { body.append(row(render(item))); });
                    view.find('.total').text('Total: ' + r.viewModel[form.data('total')]);
                    done();
                }).fail(function (xhr) { failed(xhr.statusText); });
        });
    }

    $(function () {
        base = $('body').data('base');
        status = $('.status');
        $('#tabs button').click(function () {
            var tab = $(this).data('tab');
            $('section[data-tab]').prop('hidden', true).filter('[data-tab=' + tab + ']').prop('hidden', false);
            if (tab === 0) licenses();
            if (tab === 1) groups();
        });
        $('#tabs button').first().click();

        var today = new Date();
        $('#license-usage [name=DateTo]').val(today.toISOString().substring(0, 10));
        $('#license-usage [name=DateFrom]').val(new Date(today.getTime() - 30 * 86400000).toISOString().substring(0, 10));
        $('#license-usage').submit(function (e) { e.preventDefault(); licenseUsage(license); });
        $('#assignment').submit(function (e) {
            e.preventDefault();
            var a = fields(this);
            a.LicenseId = license.Id;
            json('POST', api('AddOrUpdateLicenseAssignment'), a).done(function () { done(); $('#assignment')[0].reset(); open(license); });
        });
        $('#group-assignment').submit(function (e) {
            e.preventDefault();
            var a = fields(this);
            a.GroupId = group.Id;
            json('POST', api('AddOrUpdateLicenseAssignment'), a).done(function () { done(); openGroup(group); });
        });
        $('#user-search').submit(function (e) {
            e.preventDefault();
            var q = $(this).find('[name=q]').val();
            $.when($.getJSON(dash('SearchUsers'), { q: q }), $.getJSON(dash('SearchGroups'), { q: q })).done(function (users, roles) {
                shell.list('#users', users[0].concat(roles[0]), function (item) { return shell.esc(item.text); });
            });
        });
        $('#import input[type=file]').change(function () {
            var reader = new FileReader(), area = $('#import textarea');
            reader.onload = function () { area.val(reader.result); };
            if (this.files.length) reader.readAsText(this.files[0]);
        });
        $('#import').submit(function (e) {
            e.preventDefault();
            json('POST', api('ImportLicense'), fields(this)).done(function (r) { done('Imported ' + r.Licenses[0].ActivationCode); });
        });
        $('#cloud-login').submit(function (e) {
            e.preventDefault();
            json('POST', api('CloudLogin'), fields(this)).done(function () { done('Signed in'); });
        });
        $('#cloud-load').click(cloud);
        $('#cloud-add').click(function () {
            var ids = $('#cloud-licenses :checked').map(function () { return this.value; }).get();
            json('POST', api('SyncCloudLicenses'), ids).done(function () { done(); cloud(); });
        });
        $('#dashboard').prev().find('button').click(function () {
            $.ajax({ type: 'POST', url: $(this).data('view'), dataType: 'json' }).done(function (r) {
                r.success ? $('#dashboard').html(r.view) : failed(r.errorMessage);
            });
        });
    });
    return { report: report };
})(jQuery);
