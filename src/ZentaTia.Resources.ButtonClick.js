// Clicks the first input button on the page whose value is the given text.
function clickDesiredInputButtonByTextValue(textValue) {
    var inputs = document.getElementsByTagName('input');
    for (var i = 0; i < inputs.length; i++) {
        if ((inputs[i].type === 'button' || inputs[i].type === 'submit') && inputs[i].value === textValue) {
            inputs[i].click();
            return true;
        }
    }
    return false;
}
