// Catalog management page: enable/disable suppliers, save a supplier's settings form, reload the dependent lists
// (Mouser currencies/languages, TME currencies), upload and inspect an ODBC DbLink file and test its connection, and
// get a TME API token. Every call goes to the Home controller's actions; a 401 (session ended) goes to the sign-in.
$(function () {
    var base = $('body').data('base');
    var status = $('.status');

    function fail(xhr) {
        if (xhr.status === 401) { window.location = $('body').data('login-url'); return; }
        status.text('Error: ' + (xhr.responseText || xhr.statusText));
    }

    function reloadGrid(html) {
        $('#suppliers').html(html);
    }

    $('button[data-action]').on('click', function () {
        var guids = '';
        if ($(this).data('selected')) {
            guids = $('.select-supplier:checked').map(function () { return this.value; }).get().join(',');
            if (!guids) { status.text('Select suppliers first.'); return; }
        }
        $.post(base + 'Home/' + $(this).data('action'), { Guids: guids }).done(function (r) {
            status.text(r.Message);
            $.post(base + 'Home/SuppliersGrid').done(reloadGrid).fail(fail);
        }).fail(fail);
    });

    $(document).on('submit', 'form.edit-supplier', function (e) {
        e.preventDefault();
        $.post(this.action, $(this).serialize()).done(function (html) {
            reloadGrid(html);
            status.text('Saved.');
        }).fail(fail);
    });

    $(document).on('change', 'select[data-reload]', function () {
        var form = $(this).closest('form'), value = this.value;
        $.each($(this).data('reload').split(' '), function (i, action) {
            var data = action === 'TMECurrencies' ? { country: value } : { region: value };
            $.post(base + 'Home/' + action, data).done(function (html) {
                form.find('[data-partial=' + action + ']').html(html);
            }).fail(fail);
        });
    });

    $(document).on('click', 'button.tme-get-token', function () {
        var form = $(this).closest('form');
        $.post(base + 'Home/GetTMEApiKey', {
            nonce: form.find('[name=nonce]').val(), tempToken: form.find('[name=tempToken]').val(),
            country: form.find('[name=Country]').val(), language: ''
        }).done(function (r) {
            if (r.Response === 'Ok') { form.find('[name=ApiKey]').val(r.Token); status.text('Got the API token: save to keep it.'); }
            else { status.text(r.Message); }
        }).fail(fail);
    });

    $(document).on('change', 'input.dx-uploadcontrol', function () {
        var input = this, form = $(this).closest('form');
        if (!input.files.length) { return; }
        var data = new FormData();
        data.append(input.name, input.files[0]);
        $.ajax({ url: $(input).data('callback-url'), type: 'POST', data: data, processData: false, contentType: false })
            .done(function (callbackData) {
                $.post(base + 'Home/FileInfoCP', { fileNameAndFilePath: callbackData }).done(function (html) {
                    form.find('.odbc-fileinfo').html(html);
                    var uploaded = form.find('.odbc-uploaded');
                    form.find('[name=Filename]').val(uploaded.data('filename'));
                    form.find('[name=TempFilePath]').val(uploaded.data('tempfilepath'));
                    form.find('.odbc-filename').text(uploaded.data('filename') + ' (save to keep it)');
                }).fail(fail);
            }).fail(fail);
    });

    $(document).on('click', 'button.odbc-clear', function () {
        var form = $(this).closest('form');
        form.find('[name=Filename]').val('');
        form.find('[name=TempFilePath]').val('');
        form.find('.odbc-filename').text('none (save to clear)');
        form.find('.odbc-fileinfo').empty();
    });

    $(document).on('click', 'button.odbc-test', function () {
        var block = $(this).closest('p');
        $.post(base + 'Home/CheckDBConnection', { connectionString: block.find('.odbc-connection').val() }).done(function (r) {
            block.find('.odbc-test-result').text(r);
        }).fail(fail);
    });
});
