/* The Shell's script (embedded as Scripts.shell.js, served at ~/Shell/Scripts.shell.js to every UI): JSON calls to
   the controllers' actions and small list helpers. Needs jQuery (~/Shell/Scripts.jquery.js). */
var shell = (function ($) {
    function fail(xhr) {
        if (xhr.status === 401) {
            // signed out: the Shell's sign-in page, back here afterwards
            window.location = $('body').data('login-url') || window.location.href;
            return 'Signed out';
        }
        try { return JSON.parse(xhr.responseText).Message; } catch (e) { return xhr.responseText || xhr.statusText; }
    }
    function call(method, url, data, json) {
        var d = $.Deferred();
        $.ajax({
            type: method, url: url, dataType: 'json',
            data: json ? JSON.stringify(data) : data,
            contentType: json ? 'application/json' : 'application/x-www-form-urlencoded; charset=UTF-8'
        }).done(function (r) { d.resolve(r); }).fail(function (xhr) { d.reject(fail(xhr)); });
        return d.promise();
    }
    return {
        get: function (url, data) { return call('GET', url, data, false); },
        post: function (url, data) { return call('POST', url, data, false); },
        put: function (url, data) { return call('PUT', url, data, true); },
        esc: function (text) { return $('<div/>').text(text == null ? '' : String(text)).html(); },
        /* fills a list with one <li> per item (html from render), or the error/empty text */
        list: function (selector, items, render, error) {
            var ul = $(selector).empty();
            if (!items) { ul.append($('<li class="error"/>').text(error || 'Error')); return; }
            if (!items.length) { ul.append('<li class="empty">Nothing yet</li>'); return; }
            $.each(items, function (i, item) { ul.append($('<li/>').html(render(item))); });
        },
        /* the sign-in form: posts by AJAX, then goes to the return URL or the Shell */
        login: function (form) {
            var f = $(form), err = f.find('.error').text('');
            call('POST', f.attr('action'), f.serialize(), false)
                .done(function (r) { window.location = f.find('[name=returnUrl]').val() || r.serviceUrl; })
                .fail(function (message) { err.text(message || 'Sign-in failed'); });
        }
    };
})(jQuery);
